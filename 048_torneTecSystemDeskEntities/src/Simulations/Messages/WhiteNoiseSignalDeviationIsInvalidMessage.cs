using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Will be indicated if white noise signal deviation is invalid.
    /// </summary>
    public sealed class WhiteNoiseSignalDeviationIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public WhiteNoiseSignalDeviationIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Takes no parameters, so the text cannot report the deviation value that was
            // rejected.
            MessageCode = 1125;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
