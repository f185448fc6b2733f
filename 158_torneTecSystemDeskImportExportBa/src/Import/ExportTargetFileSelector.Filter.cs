namespace torneTec.SystemDesk.ImportExportBasics
{
    public abstract partial class ExportTargetFileSelector
    {
        private string filter = string.Empty;

        /// <summary>The file type filter of the save dialog.</summary>
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
    }
}
