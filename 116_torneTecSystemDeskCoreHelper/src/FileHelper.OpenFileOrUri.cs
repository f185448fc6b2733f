using System.Diagnostics;

namespace torneTec.SystemDesk.Core
{
    public static partial class FileHelper
    {
        /// <summary>
        /// Opens a file (with the program the system associates with it) or a URI (in the browser), as the
        /// implementation dialogs do for a dependency's file; returns the started process, if any.
        /// </summary>
        public static Process OpenFileOrUri(string fileOrUri)
        {
            return Process.Start(new ProcessStartInfo(fileOrUri) { UseShellExecute = true });
        }
    }
}
