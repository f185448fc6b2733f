/*
 * AutosarImport error with code 10, shown as a dialog, carrying two parameters added in this
 * order: the entitiyName object first, then the packagePath object.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InternalCheckFailed : BaseMessage
    {
        public InternalCheckFailed(object entitiyName, object packagePath)
            :base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 10;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(entitiyName);
            AddParameter(packagePath);
        }
    }
}
