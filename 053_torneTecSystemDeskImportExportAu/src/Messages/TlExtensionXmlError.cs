/*
 * AutosarImport warning with code 12, shown as a dialog, whose two parameters are the file object
 * and then the line object.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class TlExtensionXmlError : BaseMessage
    {
        public TlExtensionXmlError(object file, object line)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 12;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(file);
            AddParameter(line);
        }
    }
}
