/*
 * AutosarImport error with code 23, shown as a dialog, whose only parameter is the owner object
 * passed to the constructor.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InvalidComSpec : BaseMessage
    {
        public InvalidComSpec(object owner)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 23;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(owner);
        }
    }
}
