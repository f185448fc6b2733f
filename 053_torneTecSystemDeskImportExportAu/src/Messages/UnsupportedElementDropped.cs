/*
 * AutosarImport warning with code 18, shown as a dialog; the constructor adds the elementName
 * object and then the packagePath object as its two parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnsupportedElementDropped : BaseMessage
    {
        public UnsupportedElementDropped(object elementName, object packagePath)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 18;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(elementName);
            AddParameter(packagePath);
        }
    }
}
