/*
 * AutosarImport error with code 1004, shown as a dialog, taking a reference and an array object
 * and adding them as parameters in that order.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InvalidArrayMessage : BaseMessage
    {
        public InvalidArrayMessage(object reference, object array)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1004;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(reference);
            AddParameter(array);
        }
    }
}
