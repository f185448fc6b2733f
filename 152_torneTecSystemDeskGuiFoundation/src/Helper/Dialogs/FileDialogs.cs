// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: the results
// of the file and selection dialogs.
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile
{
    /// <summary>The categories under which file dialogs remember their last folder.</summary>
    public enum PersistentFileDialogCategories
    {
        None,
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Helper.Dialogs
{
    /// <summary>The outcome of an open-file dialog.</summary>
    public class OpenFileDialogResult
    {
        public OpenFileDialogResult(bool? result, params string[] fileNames)
        {
            Result = result;
            FileNames = fileNames;
        }

        public bool? Result { get; }

        /// <summary>True when the user confirmed the dialog.</summary>
        public static implicit operator bool(OpenFileDialogResult result) => result?.Result == true;

        public string[] FileNames { get; }

        public string FileName => FileNames.Length > 0 ? FileNames[0] : null;
    }

    /// <summary>The outcome of a save-file dialog.</summary>
    public class SaveFileDialogResult
    {
        public SaveFileDialogResult(bool? result, string fileName)
        {
            Result = result;
            FileName = fileName;
        }

        public bool? Result { get; }

        /// <summary>True when the user confirmed the dialog.</summary>
        public static implicit operator bool(SaveFileDialogResult result) => result?.Result == true;

        public string FileName { get; }
    }

    /// <summary>The outcome of a selection dialog.</summary>
    public class SelectionDialogResult
    {
        public SelectionDialogResult(bool? result, IList<object> selectedItems)
        {
            Result = result;
            SelectedItems = selectedItems;
        }

        public bool? Result { get; }

        /// <summary>True when the user confirmed the dialog.</summary>
        public static implicit operator bool(SelectionDialogResult result) => result?.Result == true;

        public IList<object> SelectedItems { get; }

        /// <summary>The elements the user picked.</summary>
        public IEnumerable<object> GetSelectedElements() => SelectedItems;
    }

    /// <summary>The outcome of a selection dialog over elements of one type.</summary>
    public class SelectionDialogResult<T>
    {
        public SelectionDialogResult(bool? result, IList<T> selectedItems)
        {
            Result = result;
            SelectedItems = selectedItems;
        }

        public bool? Result { get; }

        /// <summary>True when the user confirmed the dialog.</summary>
        public static implicit operator bool(SelectionDialogResult<T> result) => result?.Result == true;

        public IList<T> SelectedItems { get; }

        /// <summary>The elements the user picked.</summary>
        public IEnumerable<T> GetSelectedElements() => SelectedItems;
    }
}
