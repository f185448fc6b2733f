using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message which is used to notify that the number of incoming communication partner elements was invalid.
    /// </summary>
    public sealed class InvalidNumberOfIncomingVpuPortsMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize dataElementName and dataElementLink.
        /// </summary>
        public InvalidNumberOfIncomingVpuPortsMessage(string dataElementName, string dataElementLink)
            : base(Severity.Error)
        {
            // Module 101, sub-module 650 and code 1138 identify this message, even though the
            // matching exception lives in the Systems namespace.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1138;
            DialogFormat = DialogFormat.ButtonOk;
            // The name comes first and the link second. Message text that fills its placeholders
            // by position depends on this order.
            AddParameter(dataElementName, dataElementLink);

        }
    }
}
