using System;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    /// <summary>File-name helpers.</summary>
    public static partial class FileHelper
    {
        /// <summary>
        /// Returns the full path of a file name (relative names against the working folder);
        /// throws ArgumentException for an empty name or one with characters no path may hold.
        /// </summary>
        public static void ValidatePath(string fileName)
        {
            GetFullPathAndValidate(fileName);
        }

        public static string GetFullPathAndValidate(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("A file name is required.", nameof(fileName));
            }
            if (fileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                throw new ArgumentException("The file name '" + fileName + "' holds characters not allowed in a path.", nameof(fileName));
            }
            return Path.GetFullPath(fileName);
        }
    }
}
