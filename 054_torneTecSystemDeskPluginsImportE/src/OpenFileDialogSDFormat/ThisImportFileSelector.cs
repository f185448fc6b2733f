namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.OpenFileDialogSDFormat
{
    using System.Windows.Forms;

    using torneTec.SystemDesk.ImportExportBasics;

    /// <summary>
    /// Asks for the .sdxml file the SystemDesk format import reads: one file, filtered by
    /// <see cref="ImportFileSelector.Filter"/>; without dialogs the files set in
    /// <see cref="ImportFileSelector.SelectedFiles"/>.
    /// </summary>
    internal class ThisImportFileSelector : ImportFileSelector
    {
        internal ThisImportFileSelector(SystemDeskImportPlugin parent)
            : base(parent)
        {
        }

        public override string[] SelectImportFiles()
        {
            if (!parent.Interactive)
            {
                return SelectedFiles;
            }

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter;
                dialog.Multiselect = false;
                dialog.RestoreDirectory = true;
                dialog.Title = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties.Resources.Caption;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                SelectedFiles = dialog.FileNames;
                return SelectedFiles;
            }
        }
    }
}
