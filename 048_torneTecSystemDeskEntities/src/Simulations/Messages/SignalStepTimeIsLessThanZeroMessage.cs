using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the step time of a Signal script command is less than zero.
    /// </summary>
    public sealed class SignalStepTimeIsLessThanZeroMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public SignalStepTimeIsLessThanZeroMessage () : base(Severity.Error)
		{
			// Code 1106 covers a negative step time in a Signal script command. This is separate
			// from 1119 for the step signal's step time.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1106;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
