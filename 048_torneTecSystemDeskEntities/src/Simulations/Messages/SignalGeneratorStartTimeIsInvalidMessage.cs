using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the start time of signal generator is invalid.
    /// </summary>
    public sealed class SignalGeneratorStartTimeIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public SignalGeneratorStartTimeIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1112 is the generator start time. Stop time uses 1113, and the step signal
            // times have their own codes, 1117 to 1119.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1112;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
