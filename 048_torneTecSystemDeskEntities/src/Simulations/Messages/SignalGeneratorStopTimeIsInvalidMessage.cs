using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the stop time of signal generator is invalid.
    /// </summary>
    public sealed class SignalGeneratorStopTimeIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public SignalGeneratorStopTimeIsInvalidMessage () : base(Severity.Error)
		{
			// Code 1113 is the generator stop time and pairs with 1112 for the start time. The
			// step signal stop time uses 1118 instead.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1113;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
