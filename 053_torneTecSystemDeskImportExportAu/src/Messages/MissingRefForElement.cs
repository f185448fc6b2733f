/*
 * AutosarImport message at Warning severity with code 17, shown as a dialog; the constructor adds
 * the elementName object and then the reference object, giving two parameters in that order.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <description>
    /// Info <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class MissingRefForElement : BaseMessage
    {
        public MissingRefForElement(object elementName, object reference)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 17;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(elementName);
            AddParameter(reference);
        }
    }
}
