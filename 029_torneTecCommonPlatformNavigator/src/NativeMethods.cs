using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.PlatformNavigator
{
	/// <summary>
	/// Provides safe native methods for the <see cref="FormManager"/>.
	/// </summary>
	class NativeMethods
	{
         /// <summary>
         /// Private constructor: the class only holds static native declarations.
         /// </summary>
         private NativeMethods() { }

        /// <summary>
        /// Needs a valid child window handle; a zero result means the call failed.
        /// </summary>
        [DllImport("user32.dll")]
        /// <summary>
        /// Changes the parent window of the specified child window.
        /// </summary>
        /// <returns>If the function succeeds, the return value is the <b>HWND</b> of the
        /// previous parent window., if the function fails, the return value is NULL.</returns>
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        /// <summary>
        /// Sets the keyboard focus to the specified window.
        /// </summary>
        /// <returns>If the function succeeds, the return value is the handle to the window that had the keyboard focus prior to this change.</returns>
        public static extern IntPtr SetFocus(IntPtr hwnd);

        /// <summary>
        /// Returns a 32-bit value, so on 64-bit processes pointer-sized window data does not fit in
        /// the result.
        /// </summary>
        [DllImport("user32.dll")]
        /// <summary>
        /// Retrieves information about the specified window.
        /// </summary>
        /// <returns>If the function succeeds, the return value is the requested 32-bit value.
        /// If the function fails, the return value is zero.</returns>
        public static extern int GetWindowLong(IntPtr hwnd, int iIndex);

        /// <summary>
        /// Returns the previous value; zero can be a valid old value as well as a failure.
        /// </summary>
        [DllImport("user32.dll")]
        /// <summary>
        /// Changes an attribute of the specified window.
        /// </summary>
        /// <returns>If the function succeeds, the return value is the previous value of the specified 32-bit integer.</returns>
        public static extern int SetWindowLong(IntPtr hwnd, int iIndex, int iNewValue);
    }
}
