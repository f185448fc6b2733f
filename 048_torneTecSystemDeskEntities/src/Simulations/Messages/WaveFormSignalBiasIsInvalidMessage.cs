using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the wave form bias is invalid.
    /// </summary>
    public sealed class WaveFormSignalBiasIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public WaveFormSignalBiasIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1120 is the wave form bias. Amplitude uses 1101 and period uses 1122.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1120;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
