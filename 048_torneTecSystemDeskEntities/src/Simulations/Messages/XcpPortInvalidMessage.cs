using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Is raised if the XCP port is not valid
    /// </summary>
    public sealed class XcpPortInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public XcpPortInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Takes no parameters, so the text cannot report the rejected port value.
            MessageCode = 1134;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
