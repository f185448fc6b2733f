using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <summary>
    /// Unexpected errors which steermd the import process
    /// </summary>
    /// <description>
    /// Error <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class UnexpectedImportError : BaseMessage
    {
        /// <summary>
        /// Error 103/10/11, shown as a dialog; parameters are entity, then package, in that order.
        /// </summary>
        public UnexpectedImportError(object entity, object package)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 11;
            DialogFormat = DialogFormat.Dialog;

            AddParameter(entity);
            AddParameter(package);
        }
    }
}
