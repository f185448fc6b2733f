/*
 * AutosarImport warning with code 15, shown as a dialog; its only parameter is the name object
 * passed to the constructor.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class MissingReferenceInComSpec : BaseMessage
    {
        public MissingReferenceInComSpec(object name)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 15;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(name);
        }
    }
}
