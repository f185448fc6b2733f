/*
 * Information message from AutosarImport with code 2, shown as a dialog; the constructor takes no
 * arguments and adds no parameters, so only the fixed fields set below describe it.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <description>
    /// Info <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class ImportFinished : BaseMessage
    {
        public ImportFinished()
            : base(Severity.Information)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 2;
            DialogFormat = DialogFormat.Dialog;
        }
    }
}
