using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the StepSignal step time is invalid.
    /// </summary>
    public sealed class StepSignalStepTimeIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public StepSignalStepTimeIsInvalidMessage () : base(Severity.Error)
		{
			// Code 1119 is the step signal step time. Script command step times use 1106.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1119;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
