/*
 * Error message from AutosarImport with code 13, shown as a dialog; its parameters are the
 * arrayName and then the file, in the order the constructor adds them.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InvalidArrayFound : BaseMessage
    {
        public InvalidArrayFound(object arrayName, object file)
            :base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 13;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(arrayName);
            AddParameter(file);
        }
    }
}
