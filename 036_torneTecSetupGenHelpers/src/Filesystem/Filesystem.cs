using System;
using System.Collections.Generic;
using System.IO;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// File and path helpers of the setup.
    /// </summary>
    public static class Filesystem
    {
        /// <summary>
        /// The path with one directory separator at its end.
        /// </summary>
        public static string EndWithPathSeperator(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return Path.DirectorySeparatorChar.ToString();
            }
            char last = path[path.Length - 1];
            if (last == Path.DirectorySeparatorChar || last == Path.AltDirectorySeparatorChar)
            {
                return path;
            }
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Copies each named file from sourceDir into destinationDir, overwriting. False when one fails.
        /// </summary>
        public static bool SimpleCopyAdditionalFiles(IEnumerable<string> fileNames, string sourceDir, string destinationDir)
        {
            bool ok = true;
            foreach (string name in fileNames)
            {
                FileInfo source = new FileInfo(Path.Combine(sourceDir, name));
                FileInfo destination = new FileInfo(Path.Combine(destinationDir, name));
                ok &= SimpleCopyAndOverwriteFile(ref source, ref destination);
            }
            return ok;
        }

        /// <summary>
        /// Copies source over destination (creating its folder); on success destination is refreshed.
        /// </summary>
        public static bool SimpleCopyAndOverwriteFile(ref FileInfo source, ref FileInfo destination)
        {
            try
            {
                if (destination.Directory != null && !destination.Directory.Exists)
                {
                    destination.Directory.Create();
                }
                if (destination.Exists && destination.IsReadOnly)
                {
                    destination.IsReadOnly = false;
                }
                destination = source.CopyTo(destination.FullName, true);
                Logger.Instance.LogTraceMessage("Copied \"{0}\" to \"{1}\".", source.FullName, destination.FullName);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not copy \"{0}\" to \"{1}\". Reason: {2}", source.FullName, destination.FullName, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when a file (not a folder) of that name exists.
        /// </summary>
        public static bool CheckFileWithThisName(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        /// <summary>
        /// True when a file can be created in the folder (the nearest existing parent of path).
        /// </summary>
        public static bool CheckWriteAccess(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            while (dir != null && !dir.Exists)
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                return false;
            }
            string probe = Path.Combine(dir.FullName, "~dsw" + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                using (File.Create(probe))
                {
                }
                File.Delete(probe);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the file or folder is a reparse point (junction, symbolic link).
        /// </summary>
        public static bool IsReparsePoint(string path)
        {
            FileSystemInfo info = Directory.Exists(path) ? (FileSystemInfo)new DirectoryInfo(path) : new FileInfo(path);
            return info.Exists && (info.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint;
        }

        /// <summary>
        /// The full form of a path: environment variables expanded, made absolute, without a trailing
        /// separator (except at a root).
        /// </summary>
        public static string TransformPathString(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            string full = Path.GetFullPath(Environment.ExpandEnvironmentVariables(path.Trim()));
            string root = Path.GetPathRoot(full);
            while (full.Length > root.Length && (full.EndsWith(Path.DirectorySeparatorChar.ToString()) || full.EndsWith(Path.AltDirectorySeparatorChar.ToString())))
            {
                full = full.Substring(0, full.Length - 1);
            }
            return full;
        }
    }
}
