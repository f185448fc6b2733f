using torneTec.Common.MessageHandler;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <summary>
    /// Message for internal errors
    /// </summary>
    /// <description>
    /// Error <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class InternalErrorMessage : BaseMessage
    {
        /// <summary>
        /// Error 103/10/1001, shown as a dialog, with no parameters, so it carries no detail about
        /// the failure.
        /// </summary>
        public InternalErrorMessage() :
            base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1001;
            DialogFormat = DialogFormat.Dialog;
        }
    }
}
