/*
 * Supplies the export's target path. A non-interactive run takes the plug-in's FileName as it is.
 * An interactive run shows a save dialog prefilled with that name and returns the chosen path, or
 * null when the user cancels.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    using System.Windows.Forms;

    using torneTec.SystemDesk.ImportExportBasics;

    /// <summary>
    /// Asks for the .sdxml file the SystemDesk format export writes; without dialogs the plug-in's
    /// <see cref="ExportBase.FileName"/>.
    /// </summary>
    internal class ThisExportTargetFileSelector : ExportTargetFileSelector
    {
        internal ThisExportTargetFileSelector(SystemDeskExportPlugin parent)
            : base(parent)
        {
        }

        public override string GetTargetFile()
        {
            if (!parent.Interactive)
            {
                return parent.FileName;
            }

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = Filter;
                dialog.DefaultExt = parent.FileExtensionDefault;
                dialog.FileName = parent.FileName;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so browsing does not change how relative paths resolve elsewhere.
                dialog.RestoreDirectory = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
