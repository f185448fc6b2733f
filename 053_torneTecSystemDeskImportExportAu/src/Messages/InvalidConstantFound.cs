/*
 * AutosarImport warning with code 14, shown as a dialog; the constructor adds the name and then
 * the fileName object as its two parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class InvalidConstantFound : BaseMessage
    {
        public InvalidConstantFound(object name, object fileName)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 14;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(name);
            AddParameter(fileName);
        }
    }
}
