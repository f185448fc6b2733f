using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <summary>
    /// Message is shown if aao import process was aborted by the user. 
    /// </summary>
    /// <description>
    /// Info <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class ImportAbortByUser : BaseMessage
    {
        /// <summary>
        /// Information message 103/10/3, shown as a dialog, with no parameters.
        /// </summary>
        public ImportAbortByUser()
            : base(Severity.Information)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 3;
            DialogFormat = DialogFormat.Dialog;
        }
    }
}
