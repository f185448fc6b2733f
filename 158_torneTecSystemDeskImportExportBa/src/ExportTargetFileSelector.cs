namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Asks for the file an export writes to.
    /// </summary>
    public abstract partial class ExportTargetFileSelector
    {
        /// <summary>The plug-in this selector works for.</summary>
        protected ExportBase parent;

        protected ExportTargetFileSelector(ExportBase parent)
        {
            this.parent = parent;
        }

        /// <summary>The target file, or null when the user cancels.</summary>
        public abstract string GetTargetFile();
    }
}
