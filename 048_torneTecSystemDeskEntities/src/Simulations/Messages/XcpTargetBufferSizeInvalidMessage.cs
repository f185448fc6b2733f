using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Is raised if the XCP target buffer size is not valid
    /// </summary>
    public sealed class XcpTargetBufferSizeInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public XcpTargetBufferSizeInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Code 1135 directly follows the XCP port message 1134.
            MessageCode = 1135;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
