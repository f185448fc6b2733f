namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Asks for the files an import reads. A non-interactive import takes <see cref="SelectedFiles"/>.
    /// </summary>
    public abstract class ImportFileSelector
    {
        /// <summary>The plug-in this selector works for.</summary>
        protected ImportBase parent;

        private string[] selectedFiles;
        private string filter = string.Empty;

        protected ImportFileSelector(ImportBase parent)
        {
            this.parent = parent;
        }

        /// <summary>The files chosen last (or set by a script).</summary>
        public string[] SelectedFiles
        {
            get { return this.selectedFiles; }
            set { this.selectedFiles = value; }
        }

        /// <summary>The file type filter of the open dialog.</summary>
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        /// <summary>
        /// The files to import: <see cref="SelectedFiles"/> when the import runs without dialogs,
        /// else the files the user chooses; null when the user cancels.
        /// </summary>
        public abstract string[] SelectImportFiles();
    }
}
