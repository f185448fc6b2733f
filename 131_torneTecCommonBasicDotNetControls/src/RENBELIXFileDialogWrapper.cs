using System.Windows.Forms;

namespace torneTec.Common.BasicDotNetControls
{
    /// <summary>
    /// An open or save file dialog made on demand: CreateFileDialog makes it with its filter
    /// ("description|*.ext"), SetInitialDirectory and ShowDialog show it, SelectedFiles gives the
    /// chosen files, Destroy lets it go.
    /// </summary>
    public class RENBELIXFileDialogWrapper
    {
        private FileDialog dialog;

        public string[] SelectedFiles => dialog?.FileNames ?? new string[0];

        public void CreateFileDialog(bool open, string filter)
        {
            Destroy();
            dialog = open ? (FileDialog)new OpenFileDialog() : new SaveFileDialog();
            dialog.Filter = filter;
        }

        public void SetInitialDirectory(string directory)
        {
            dialog.InitialDirectory = directory;
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Destroy()
        {
            dialog?.Dispose();
            dialog = null;
        }
    }
}
