/*
 * AutosarImport error with code 1007, shown as a dialog; the constructor adds the connectorName
 * string and then the compositionName string as its two parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnresolvedDelegationConnection : BaseMessage
    {
        public UnresolvedDelegationConnection(string connectorName, string compositionName)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1007;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(connectorName);
            AddParameter(compositionName);
        }
    }
}
