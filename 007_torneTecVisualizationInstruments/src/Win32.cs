using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Provides Interop methods.
    /// </summary>
    internal class Win32
    {
        /// <summary>
        /// Sends the message.
        /// </summary>
        /// <param name="hwnd">The HWND.</param>
        /// <param name="wmsg">The wmsg.</param>
        /// <param name="wparam">if set to <c>true</c> [wparam].</param>
        /// <param name="lparam">The lparam.</param>
        [DllImport("user32.dll")]
        internal static extern int SendMessage(IntPtr hwnd, int wmsg, bool wparam, int lparam);
    }
}
