/*
 * AutosarImport error with code 1002 that uses DialogFormat.Message rather than Dialog; it takes
 * the reference and ptwsName strings and adds them in that order.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class PtwsWithouScaling : BaseMessage
    {
        public PtwsWithouScaling(string reference, string ptwsName)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1002;
            DialogFormat = DialogFormat.Message;
            AddParameter(reference);
            AddParameter(ptwsName);
        }
    }
}
