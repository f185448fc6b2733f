using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the StepSignal start time is invalid.
    /// </summary>
    public sealed class StepSignalStartTimeIsInvalidMessage : RawMessage 
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public StepSignalStartTimeIsInvalidMessage () : base(Severity.Error)
		{
			// Code 1117 is the step signal start time. Stop time is 1118 and step time is 1119.
			ModuleName = "Simulation";
			MainModuleNumber = 101;
			SubModuleNumber = 650;
			MessageCode = 1117;
			DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
