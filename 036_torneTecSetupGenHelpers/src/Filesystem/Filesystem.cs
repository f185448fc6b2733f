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
    
        /// <summary>
        /// Deletes the directory with all its content (read-only files included); a missing directory is no error.
        /// </summary>
        public static void DeleteDirectoryRecursive(DirectoryInfo directory)
        {
            if (!directory.Exists)
            {
                return;
            }
            foreach (FileInfo file in directory.GetFiles("*", SearchOption.AllDirectories))
            {
                file.Attributes = FileAttributes.Normal;
            }
            directory.Delete(true);
        }

        /// <summary>
        /// Copies the files of sourceDir into targetDir (created when missing), with the subfolders when copySubDirs is set.
        /// </summary>
        public static void DirectoryCopy(string sourceDir, string targetDir, bool copySubDirs)
        {
            var source = new DirectoryInfo(sourceDir);
            if (!source.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDir);
            }
            Directory.CreateDirectory(targetDir);
            foreach (FileInfo file in source.GetFiles())
            {
                file.CopyTo(Path.Combine(targetDir, file.Name), true);
            }
            if (copySubDirs)
            {
                foreach (DirectoryInfo sub in source.GetDirectories())
                {
                    DirectoryCopy(sub.FullName, Path.Combine(targetDir, sub.Name), true);
                }
            }
        }

        /// <summary>
        /// Deletes the files in directory that match the pattern (e.g. "*_config.xml").
        /// </summary>
        public static void DeleteFilesByExtensionName(string directory, string pattern)
        {
            if (!Directory.Exists(directory))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(directory, pattern))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Registers the files of the directory (and the directory itself when includeDirectory is set)
        /// for deletion at the next start, as MoveFileEx(MOVEFILE_DELAY_UNTIL_REBOOT) does: pairs
        /// "\??\path", "" appended to PendingFileRenameOperations.
        /// </summary>
        public static void DeleteDirectoryRecursiveAfterReboot(DirectoryInfo directory, bool includeDirectory)
        {
            var operations = new List<string>();
            foreach (FileInfo file in directory.GetFiles("*", SearchOption.AllDirectories))
            {
                operations.Add(@"\??\" + file.FullName);
                operations.Add(string.Empty);
            }
            var directories = new List<DirectoryInfo>(directory.GetDirectories("*", SearchOption.AllDirectories));
            directories.Reverse();
            if (includeDirectory)
            {
                directories.Add(directory);
            }
            foreach (DirectoryInfo dir in directories)
            {
                operations.Add(@"\??\" + dir.FullName);
                operations.Add(string.Empty);
            }
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RebootRequired.SessionManagerKeyName))
            {
                var existing = new List<string>(key.GetValue(RebootRequired.PendingFileRenameOperationsValueName) as string[] ?? new string[0]);
                existing.AddRange(operations);
                key.SetValue(RebootRequired.PendingFileRenameOperationsValueName, existing.ToArray(), Microsoft.Win32.RegistryValueKind.MultiString);
            }
        }
        /// <summary>
        /// True when the directory does not exist or holds neither files nor folders.
        /// </summary>
        public static bool DirectoryIsEmpty(DirectoryInfo directory)
        {
            directory.Refresh();
            return !directory.Exists || directory.GetFileSystemInfos().Length == 0;
        }

        /// <summary>
        /// Creates the directory when it is missing and lets every user modify it.
        /// </summary>
        public static void EnsureWritableDirectory(string path)
        {
            Directory.CreateDirectory(path);
            SetFolderPermissionsEveryoneModify(path);
        }

        /// <summary>
        /// Grants Everyone (the world SID) modify rights on the folder, inherited by its files and
        /// subfolders. Where the file system keeps no access lists (not Windows) the folder is left
        /// as it is.
        /// </summary>
        public static void SetFolderPermissionsEveryoneModify(string path)
        {
            var everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null);
            var rule = new System.Security.AccessControl.FileSystemAccessRule(everyone,
                System.Security.AccessControl.FileSystemRights.Modify,
                System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                System.Security.AccessControl.PropagationFlags.None,
                System.Security.AccessControl.AccessControlType.Allow);
            try
            {
                var directory = new DirectoryInfo(path);
                System.Security.AccessControl.DirectorySecurity security = directory.GetAccessControl();
                security.AddAccessRule(rule);
                directory.SetAccessControl(security);
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException)
            {
                Logger.Instance.LogTraceMessage("No access list set on \"{0}\": {1}", path, ex.Message);
            }
        }
    }
}
