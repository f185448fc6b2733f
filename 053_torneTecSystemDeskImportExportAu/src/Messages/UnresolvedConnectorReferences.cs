/*
 * AutosarImport error with code 1006, shown as a dialog; it takes the connector name and the
 * composition name as strings and adds them as parameters in that order.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnresolvedConnectorReferences : BaseMessage
    {
        public UnresolvedConnectorReferences(string connectorName, string compositionName)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1006;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(connectorName);
            AddParameter(compositionName);
        }
    }
}
