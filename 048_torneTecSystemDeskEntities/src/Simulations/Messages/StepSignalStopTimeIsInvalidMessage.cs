using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the StepSignal stop time is invalid.
    /// </summary>
    public sealed class StepSignalStopTimeIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public StepSignalStopTimeIsInvalidMessage () : base(Severity.Error)
		{
			// Code 1118 is the step signal stop time. It sits between start time 1117 and step
			// time 1119.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1118;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
