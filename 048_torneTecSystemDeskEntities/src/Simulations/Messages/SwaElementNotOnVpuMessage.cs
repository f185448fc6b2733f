using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Will be indicated if SwaElement ist not on VPU.
    /// </summary>
    public sealed class SwaElementNotOnVpuMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public SwaElementNotOnVpuMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Code 1131 within the shared 101/650 range; it takes no parameters.
            MessageCode = 1131;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
