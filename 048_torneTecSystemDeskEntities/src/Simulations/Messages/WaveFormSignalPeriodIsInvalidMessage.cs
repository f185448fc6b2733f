using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the wave form period is invalid.
    /// </summary>
    public sealed class WaveFormSignalPeriodIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public WaveFormSignalPeriodIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1122 is the wave form period. Keep it distinct from 1120 for bias and 1101 for
            // amplitude.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1122;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
