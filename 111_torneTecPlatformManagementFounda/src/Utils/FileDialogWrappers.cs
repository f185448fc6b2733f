using System;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// The common settings of platform management's file dialogs: extension, filter, title and
    /// start folder, all empty by default.
    /// </summary>
    public abstract class FileDialogWrapper : IDisposable
    {
        private readonly FileDialog dialog;
        private IWin32Window owner;

        protected FileDialogWrapper(FileDialog dialog)
        {
            this.dialog = dialog;
        }

        public string DefaultExtension { get; set; } = string.Empty;

        public string FileFilter { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;

        public string InitialDirectory { get; set; } = string.Empty;

        protected FileDialog Dialog => dialog;

        /// <summary>Shows the dialog with the settings made.</summary>
        public virtual DialogResult ShowDialog()
        {
            dialog.DefaultExt = DefaultExtension;
            dialog.Filter = FileFilter;
            dialog.Title = Title;
            dialog.InitialDirectory = InitialDirectory;
            return owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
        }

        /// <summary>Shows the dialog owned by the window.</summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            this.owner = owner;
            try
            {
                return ShowDialog();
            }
            finally
            {
                this.owner = null;
            }
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }

    /// <summary>An open file dialog choosing several files; the validator may refuse the choice.</summary>
    public sealed class OpenFileDialogWrapper : FileDialogWrapper
    {
        public OpenFileDialogWrapper()
            : base(new OpenFileDialog { Multiselect = true })
        {
        }

        /// <summary>Decides whether the chosen files are taken; by default every choice is.</summary>
        public Func<string[], bool> FileValidatorFunctor { get; set; } = files => true;

        public string[] SelectedFiles => Dialog.FileNames;

        public override DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            if (result == DialogResult.OK && FileValidatorFunctor != null && !FileValidatorFunctor(SelectedFiles.ToArray()))
            {
                return DialogResult.Cancel;
            }

            return result;
        }
    }

    /// <summary>A save file dialog.</summary>
    public sealed class SaveFileDialogWrapper : FileDialogWrapper
    {
        public SaveFileDialogWrapper()
            : base(new SaveFileDialog())
        {
        }

        public string FileName => Dialog.FileName;
    }
}
