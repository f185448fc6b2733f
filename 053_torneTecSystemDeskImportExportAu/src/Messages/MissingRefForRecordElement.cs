/*
 * AutosarImport warning with code 16, shown as a dialog, whose single parameter is the recordName
 * object given to the constructor.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class MissingRefForRecordElement : BaseMessage
    {
        public MissingRefForRecordElement(object recordName)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 16;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(recordName);
        }
    }
}
