/*
 * AutosarImport error with code 7 that uses DialogFormat.Message rather than Dialog; the
 * constructor adds packageName first and elementName second as parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnresolvableNameConflict : BaseMessage
    {
        public UnresolvableNameConflict(object packageName, object elementName)
            :base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 7;
            DialogFormat = DialogFormat.Message;
            AddParameter(packageName);
            AddParameter(elementName);
        }
    }
}
