// Stand-in for DevExpress.XtraEditors.DXErrorProvider (row/cell error info of data objects) and the
// collection helpers of DevExpress.Mvvm.Native.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9,
    }

    /// <summary>The error text and kind a data object reports for itself or one of its properties.</summary>
    public class ErrorInfo
    {
        public string ErrorText { get; set; } = string.Empty;

        public ErrorType ErrorType { get; set; } = ErrorType.None;
    }

    /// <summary>A data object that reports errors for its properties and for itself.</summary>
    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);

        void GetError(ErrorInfo info);
    }
}

namespace DevExpress.Mvvm.Native
{
    public static class LinqExtensions
    {
        /// <summary>Runs the action on each element in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Marks a parameter or member that is never null.</summary>
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class NotNullAttribute : System.Attribute
    {
    }
}

namespace DevExpress.Mvvm
{
    /// <summary>A service that asks the user for a folder.</summary>
    public interface IFolderBrowserDialogService
    {
        /// <summary>Shows the dialog; true when the user picked a folder.</summary>
        bool ShowDialog();

        /// <summary>The folder picked.</summary>
        string ResultPath { get; }
    }
}

namespace DevExpress.Mvvm.UI
{
    /// <summary>
    /// The folder dialog: with a WPF application the folder is picked in the Windows Forms folder browser; without
    /// one (no window system) the start path is taken as picked when it exists.
    /// </summary>
    public class FolderBrowserDialogService : IFolderBrowserDialogService
    {
        public string Description { get; set; }

        public bool ShowNewFolderButton { get; set; } = true;

        public string StartPath { get; set; }

        public string ResultPath { get; private set; }

        public bool ShowDialog()
        {
            if (System.Windows.Application.Current == null)
            {
                ResultPath = StartPath;
                return !string.IsNullOrEmpty(StartPath) && System.IO.Directory.Exists(StartPath);
            }
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { Description = Description, ShowNewFolderButton = ShowNewFolderButton, SelectedPath = StartPath ?? string.Empty })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
                ResultPath = dialog.SelectedPath;
                return true;
            }
        }
    }
}
