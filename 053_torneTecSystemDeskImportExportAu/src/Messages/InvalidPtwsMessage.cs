/*
 * AutosarImport error with code 1003, shown as a dialog; unlike most messages here it accepts two
 * strings, reference and ptwsName, added as parameters in that order.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InvalidPtwsMessage : BaseMessage
    {
        public InvalidPtwsMessage(string reference, string ptwsName) :
            base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1003;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(reference);
            AddParameter(ptwsName);
        }
    }
}
