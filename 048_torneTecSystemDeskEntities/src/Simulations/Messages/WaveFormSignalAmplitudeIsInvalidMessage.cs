using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the wave form amplitude is invalid.
    /// </summary>
    public sealed class WaveFormSignalAmplitudeIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public WaveFormSignalAmplitudeIsInvalidMessage() : base(Severity.Error)
        {
            // Code 1101 is the wave form amplitude. Bias is 1120 and period is 1122, so the wave
            // form codes are not contiguous.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1101;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
