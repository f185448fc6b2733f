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
