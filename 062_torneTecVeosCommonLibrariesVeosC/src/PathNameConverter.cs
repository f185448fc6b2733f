namespace torneTec.Veos.Common.Libraries.VeosCore
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
    using torneTec.Veos.Common.Libraries.VeosCore.Messages;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    public static class PathNameConverter
    {
        [DllImport("kernel32")]
        private static extern UInt32 GetShortPathName(string lpszLongPath, [Out] StringBuilder lpszShortPath, UInt32 cchBuffer);

        /// <summary>
        /// Converts a long path name into a short one, if possible.
        /// </summary>
        /// <param name="longName">Full long path name.</param>
        /// <exception cref="SimulatorBaseException">Short path could not be created</exception>
        public static string ToShortPathName(string longName)
        {
            StringBuilder shorPath = new StringBuilder(256);
            // The buffer holds 256 characters; a longer short path yields a nonzero result but
            // leaves the buffer unfilled, so it is not detected here.
            UInt32 itemCount = (UInt32)shorPath.Capacity;
            // GetShortPathName only works on existing items, so a missing path is reported and
            // raised before calling it.
            if (!File.Exists(longName) && !Directory.Exists(longName))
            {
                OffSimMessageForwarder.Submit(new FileNotFound(longName), OffSimMessageType.Error);
                throw new DirectoryNotFoundException("File or directory " + longName + " does not exist!");
            }

            UInt32 resultValue = GetShortPathName(longName, shorPath, itemCount);
            // Zero means the system call failed.
            if (resultValue == 0)
            {
                throw new SimulatorBaseException("Failed to convert " + longName + " to a short path name!");
            }

            return shorPath.ToString();
        }

        /// <summary>
        /// Converts a long path name into a short one, if necessary
        /// </summary>
        /// <param name="longName">Full long path name.</param>
        /// <param name="onlyWhenConversionRequired">When true, the long path name is only converted when it contains illegal characters.
        /// When false, the conversion will be made in any case</param>
        /// <exception cref="SimulatorBaseException">Short path could not be created</exception>
        public static string ToShortPathName(string longName, bool onlyWhenConversionRequired)
        {
            // With the flag false, the path is always converted and must exist.
            if (onlyWhenConversionRequired && !ConversionRequired(longName))
            {
                return longName;
            }
            else
            {
                return ToShortPathName(longName);
            }
        }

        /// <summary>
        /// Converts a path to a path name relative to the provided rootPath.
        /// </summary>
        /// <param name="rootPath">Absolute path to which the path should be converted. 
        /// E.g. BinDir to express a path relative to this path.</param>
        /// <param name="path">Path name to create relative path name for.</param>
        public static string GetRelativePath(string rootPath, string path)
        {
            string fullRootPath = Path.GetFullPath(rootPath);
            // A path without a volume separator is taken as relative to the root, so "sub\a.txt"
            // becomes "<root>\sub\a.txt".
            if (!path.Contains(Path.VolumeSeparatorChar.ToString()))
            {
                path = Path.Combine(fullRootPath, path);
            }

            path = Path.GetFullPath(path);

            if (ConversionRequired(path))
            {
                path = ToShortPathName(path);
                // The root is shortened too so both sides use the same short form; otherwise the
                // prefix match below could fail against the shortened path.
                fullRootPath = ToShortPathName(fullRootPath);

                // Otherwise the conversion adds \. at the end.
                if (path == fullRootPath || path.Contains(fullRootPath + @"\"))
                {
                    path = path.Replace(fullRootPath, ".");
                }
            }
            else
            {
                if (path == fullRootPath || path.Contains(fullRootPath + @"\"))
                {
                    path = path.Replace(fullRootPath, ".");
                }
            }

            // Trailing backslashes are dropped, so a path equal to the root returns "." rather
            // than ".\".
            return path.TrimEnd(new char[] { '\\' });
        }

        private static bool ConversionRequired(string path)
        {
            bool conversionRequired = false;
            foreach (char character in path)
            {
                // Only ASCII letters, digits and . : + - _ \ pass; a space or any other character
                // makes the whole path need conversion. An empty path needs none.
                if (!"0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ.:+-_\\".Contains(character.ToString()))
                {
                    conversionRequired = true;
                    break;
                }
            }

            return conversionRequired;
        }
    }
}
