/*
 * Maintains a Python search-path file in a given directory and runs setup executables during
 * bootstrapping. ConfigurePythonSearchPath creates the file or adds a path to it.
 * CleanUpPythonSearchPath deletes the file once a directory below it is reported empty by
 * Filesystem.DirectoryIsEmpty. CleanUpPythonExtensionsSearchPath empties the file when it mentions
 * a given path. All three follow the same order: validate arguments, resolve the directory, look
 * the file up by name with a case-insensitive check, then read or write it; every I/O failure is
 * logged and rethrown as GlobalResourcesSetupsException. ExecuteSetupExe instead reports failure
 * through its bool result and records a reboot request as a global property.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public static partial class GlobalResourcesSetups
    {
        #region Functions

        /// <summary>
        /// Makes sure the search-path file in pathToPythonSearchPathFile holds searchPathToInsert,
        /// and creates the file when it is absent. When replacePythonSearchPathFileContents is
        /// true, the existing text is never read, so the file is rewritten to hold only the new
        /// path plus a line break. When it is false, the path is appended unless it is already
        /// present. Empty arguments, a missing directory, and read or write failures all throw
        /// GlobalResourcesSetupsException.
        /// </summary>
        public static void ConfigurePythonSearchPath(
           string pathToPythonSearchPathFile,
           string pythonSearchPathFileName,
           string searchPathToInsert,
           bool replacePythonSearchPathFileContents)
        {
            // Each null or empty argument is logged and rejected before any file-system access, so
            // bad input never touches a directory.
            if (String.IsNullOrEmpty(pathToPythonSearchPathFile))
            {
                Logger.Instance.LogErrorMessage("Parameter pathToPythonSearchPathFile must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pathToPythonSearchPathFile must not be empty.");
            }

            if (String.IsNullOrEmpty(pythonSearchPathFileName))
            {
                Logger.Instance.LogErrorMessage("Parameter pythonSearchPathFileName must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pythonSearchPathFileName must not be empty.");
            }

            if (String.IsNullOrEmpty(searchPathToInsert))
            {
                Logger.Instance.LogErrorMessage("Parameter searchPathToInsert must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter searchPathToInsert must not be empty.");
            }

            DirectoryInfo pathToPythonSearchPathFileDirectoryInfo;
            try
            {
                // DirectoryInfo's constructor throws for malformed paths, such as ones with
                // illegal characters; that error is turned into the module's own exception with
                // the path in the message.
                pathToPythonSearchPathFileDirectoryInfo = new DirectoryInfo(pathToPythonSearchPathFile);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can not get info for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex.Message);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get info for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            // Unlike in the cleanup methods, a missing directory is an error here, because the
            // file cannot be written without it; the directory itself is never created.
            if (pathToPythonSearchPathFileDirectoryInfo == null || !pathToPythonSearchPathFileDirectoryInfo.Exists)
            {
                Logger.Instance.LogErrorMessage("Directory \"{0}\" does not exist.", pathToPythonSearchPathFile);
                throw new GlobalResourcesSetupsException(string.Format("Directory \"{0}\" does not exist.", pathToPythonSearchPathFile));
            }

            FileInfo[] fileInfos;
            try
            {
                // The name is passed as a search pattern, so this can return zero or several
                // entries; only the first entry is checked below.
                fileInfos = pathToPythonSearchPathFileDirectoryInfo.GetFiles(pythonSearchPathFileName);
            }
            catch (Exception ex)
            {
                // Failures while listing, such as denied access or a pattern with invalid
                // characters, are logged with the stack trace and rethrown as the module
                // exception.
                Logger.Instance.LogErrorMessage("Can not get list of files for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex.Message);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get list of files for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            // Built from FullName so the path that is read or written is absolute even when a
            // relative directory was passed in.
            string pythonSearchPathFileFullPath = Path.Combine(pathToPythonSearchPathFileDirectoryInfo.FullName, pythonSearchPathFileName);
            // The file counts as present only if the first match has exactly this name, ignoring
            // case. Otherwise the else branch creates or overwrites the file at this path.
            if (fileInfos.Length > 0 && pythonSearchPathFileName.ToLower() == fileInfos[0].Name.ToLower())
            {
                Logger.Instance.LogTraceMessage("File \"{0}\" found in directory \"{1}\".", pythonSearchPathFileName, pathToPythonSearchPathFile);

                // Stays empty in replace mode, which makes the check below true, so the path is
                // always written.
                string contentOfPythonSearchPathFile = String.Empty;

                if (!replacePythonSearchPathFileContents)
                {
                    try
                    {
                        using (StreamReader readerPythonSearchPathFile = new StreamReader(pythonSearchPathFileFullPath))
                        {
                            contentOfPythonSearchPathFile = readerPythonSearchPathFile.ReadToEnd();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogErrorMessage("Can't read content of file \"{0}\". Exception: \"{1}\"", pythonSearchPathFileFullPath, ex.Message);
                        Logger.Instance.GetFullStackTrace(ex);
                        throw new GlobalResourcesSetupsException(string.Format("Can't read content of file \"{0}\"", pythonSearchPathFileFullPath));
                    }
                }

                // This is a case-insensitive substring test on the whole text, not a per-line
                // match. With content "C:\Lib\Site" and searchPathToInsert "c:\lib", the path
                // counts as present and the file is left unchanged.
                if (String.IsNullOrEmpty(contentOfPythonSearchPathFile) || !contentOfPythonSearchPathFile.ToLower().Contains(searchPathToInsert.ToLower()))
                {
                    Logger.Instance.LogTraceMessage("File \"{0}\" is empty or does not contain the path \"{1}\".", pythonSearchPathFileName, searchPathToInsert);

                    // Adds a line break only when the current text does not already end with one,
                    // so the new path starts on its own line. Example: "A" becomes "A" + NewLine +
                    // path + NewLine, while "A\r\n" becomes "A\r\n" + path + NewLine.
                    if (contentOfPythonSearchPathFile.Length > 0 && !contentOfPythonSearchPathFile.EndsWith("\r") && !contentOfPythonSearchPathFile.EndsWith("\n"))
                    {
                        contentOfPythonSearchPathFile += Environment.NewLine;
                    }
                    contentOfPythonSearchPathFile += searchPathToInsert + Environment.NewLine;

                    try
                    {
                        // With append set to false, the whole file is truncated and rewritten with
                        // the combined text. The file is read with StreamReader's default encoding
                        // detection but written with Encoding.Default.
                        using (StreamWriter writerPythonSearchPathFile = new StreamWriter(pythonSearchPathFileFullPath, false, Encoding.Default))
                        {
                            writerPythonSearchPathFile.Write(contentOfPythonSearchPathFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogErrorMessage("Can't write to file \"{0}\". Exception: \"{1}\"", pythonSearchPathFileFullPath, ex.Message);
                        Logger.Instance.GetFullStackTrace(ex);
                        throw new GlobalResourcesSetupsException(string.Format("Can't write to file \"{0}\"", pythonSearchPathFileFullPath));
                    }
                }
            }
            else
            {
                // Also reached when a file exists but the pattern's first match has a different
                // name. The writer then creates or overwrites the exact path.
                Logger.Instance.LogTraceMessage("File \"{0}\" not found in directory \"{1}\". Must create it.", pythonSearchPathFileName, pathToPythonSearchPathFile);

                try
                {
                    using (StreamWriter writerPythonSearchPathFile = new StreamWriter(pythonSearchPathFileFullPath, false, Encoding.Default))
                    {
                        // WriteLine leaves the single path followed by Environment.NewLine, the
                        // same layout the append branch produces.
                        writerPythonSearchPathFile.WriteLine(searchPathToInsert);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage("Can't create / write to file \"{0}\". Exception: \"{1}\"", pythonSearchPathFileFullPath, ex.Message);
                    Logger.Instance.GetFullStackTrace(ex);
                    throw new GlobalResourcesSetupsException(string.Format("Can't create / write to file \"{0}\"", pythonSearchPathFileFullPath));
                }
            }

            // Reaching here means the file holds the path, either newly written or already
            // present.
            return;
        }


        /// <summary>
        /// Deletes the search-path file only when Filesystem.DirectoryIsEmpty returns true for the
        /// directory formed by combining pathToPythonSearchPathFile with relativePathToCheck. A
        /// missing directory or file is logged at info level and the method returns quietly, so
        /// repeated calls are harmless. Argument errors and I/O failures still throw
        /// GlobalResourcesSetupsException.
        /// </summary>
        public static void CleanUpPythonSearchPath(
            string pathToPythonSearchPathFile,
            string pythonSearchPathFileName,
            string relativePathToCheck)
        {
            if (String.IsNullOrEmpty(pathToPythonSearchPathFile))
            {
                Logger.Instance.LogErrorMessage("Parameter pathToPythonSearchPathFile must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pathToPythonSearchPathFile must not be empty.");
            }

            if (String.IsNullOrEmpty(pythonSearchPathFileName))
            {
                Logger.Instance.LogErrorMessage("Parameter pythonSearchPathFileName must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pythonSearchPathFileName must not be empty.");
            }

            if (String.IsNullOrEmpty(relativePathToCheck))
            {
                Logger.Instance.LogErrorMessage("Parameter relativePathToCheck must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter relativePathToCheck must not be empty.");
            }

            DirectoryInfo pathToPythonSearchPathFileDirectoryInfo;
            try
            {
                pathToPythonSearchPathFileDirectoryInfo = new DirectoryInfo(pathToPythonSearchPathFile);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can not get info for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get info for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            // Here a missing directory is not an error, just nothing to clean up, so the method
            // returns without touching anything.
            if (pathToPythonSearchPathFileDirectoryInfo == null || !pathToPythonSearchPathFileDirectoryInfo.Exists)
            {
                Logger.Instance.LogInfoMessage("Directory \"{0}\" does not exist. Nothing to do.", pathToPythonSearchPathFile);
                return;
            }

            FileInfo[] fileInfos;
            try
            {
                fileInfos = pathToPythonSearchPathFileDirectoryInfo.GetFiles(pythonSearchPathFileName);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can not get list of files for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex.Message);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get list of files for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            string pythonSearchPathFileFullPath = Path.Combine(pathToPythonSearchPathFileDirectoryInfo.FullName, pythonSearchPathFileName);
            // Uses the same first-match, case-insensitive name check as ConfigurePythonSearchPath;
            // any other result ends in the info message at the bottom.
            if (fileInfos.Length > 0 && pythonSearchPathFileName.ToLower() == fileInfos[0].Name.ToLower())
            {
                Logger.Instance.LogTraceMessage("File \"{0}\" found in directory \"{1}\". Check if the tornetec python path is empty.", pythonSearchPathFileName, pathToPythonSearchPathFile);

                // Combines the caller's raw directory string, not the resolved FullName.
                // Path.Combine returns relativePathToCheck unchanged if it is rooted, so an
                // absolute value makes this check that directory instead.
                string tornetecPythonPath = Path.Combine(pathToPythonSearchPathFile, relativePathToCheck);
                DirectoryInfo tornetecPythonPathDirectoryInfo;
                try
                {
                    tornetecPythonPathDirectoryInfo = new DirectoryInfo(tornetecPythonPath);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage("Can not get info for directory \"{0}\". Exception: \"{1}\"", tornetecPythonPath, ex.Message);
                    Logger.Instance.GetFullStackTrace(ex);
                    throw new GlobalResourcesSetupsException(string.Format("Can not get info for directory \"{0}\".", tornetecPythonPath));
                }

                // The file is removed only when this returns true; any other result leaves the
                // file in place and only logs at info level.
                if (Filesystem.DirectoryIsEmpty(tornetecPythonPathDirectoryInfo))
                {
                    Logger.Instance.LogTraceMessage("Directory \"{0}\" does not exist or is empty. Remove the \"{1}\" file.", tornetecPythonPath, pythonSearchPathFileName);

                    // Deletes the FileInfo returned by GetFiles, not a path rebuilt from the name,
                    // so the matched entry itself is removed.
                    FileInfo pythonSearchPathFileInfo = fileInfos[0];
                    try
                    {
                        pythonSearchPathFileInfo.Delete();
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogErrorMessage("Caught exception \"{0}\" while deleting file \"{1}\".", ex.Message, pythonSearchPathFileInfo.FullName);
                        Logger.Instance.GetFullStackTrace(ex);
                        throw new GlobalResourcesSetupsException(string.Format("Caught exception \"{0}\" while deleting file \"{1}\".", ex.Message, pythonSearchPathFileInfo.FullName));
                    }

                    // FileInfo caches file state, so Refresh makes Exists read the current state
                    // after the delete. A file that is still present is only logged as a warning,
                    // not thrown.
                    pythonSearchPathFileInfo.Refresh();
                    if (!pythonSearchPathFileInfo.Exists)
                    {
                        Logger.Instance.LogInfoMessage("File \"{0}\" successfully removed.", pythonSearchPathFileInfo.FullName);
                    }
                    else
                    {
                        Logger.Instance.LogWarningMessage("Failed to remove file \"{0}\".", pythonSearchPathFileInfo.FullName);
                    }
                }
                else
                {
                    Logger.Instance.LogInfoMessage("Directory \"{0}\" is not empty. Do not remove the \"{1}\" file.", tornetecPythonPath, pythonSearchPathFileName);
                }
            }
            else
            {
                Logger.Instance.LogInfoMessage("File \"{0}\" not found in directory \"{1}\". Nothing to do.", pythonSearchPathFileName, pathToPythonSearchPathFile);
            }

            return;
        }

        /// <summary>
        /// Empties the search-path file, leaving a zero-length file rather than deleting it, when
        /// its text contains pathToCheck as a case-insensitive substring. If the directory or file
        /// is missing, the content is empty, or the content lacks that path, everything stays
        /// unchanged. Argument errors and I/O failures throw GlobalResourcesSetupsException.
        /// </summary>
        public static void CleanUpPythonExtensionsSearchPath(
          string pathToPythonSearchPathFile,
          string pythonSearchPathFileName,
          string pathToCheck)
        {
            if (String.IsNullOrEmpty(pathToPythonSearchPathFile))
            {
                Logger.Instance.LogErrorMessage("Parameter pathToPythonSearchPathFile must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pathToPythonSearchPathFile must not be empty.");
            }

            if (String.IsNullOrEmpty(pythonSearchPathFileName))
            {
                Logger.Instance.LogErrorMessage("Parameter pythonSearchPathFileName must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pythonSearchPathFileName must not be empty.");
            }

            if (String.IsNullOrEmpty(pathToCheck))
            {
                Logger.Instance.LogErrorMessage("Parameter pathToCheck must not be empty.");
                throw new GlobalResourcesSetupsException("Parameter pathToCheck must not be empty.");
            }

            DirectoryInfo pathToPythonSearchPathFileDirectoryInfo;
            try
            {
                pathToPythonSearchPathFileDirectoryInfo = new DirectoryInfo(pathToPythonSearchPathFile);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can not get info for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get info for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            // As in CleanUpPythonSearchPath, a missing directory means there is nothing to do, not
            // an error.
            if (pathToPythonSearchPathFileDirectoryInfo == null || !pathToPythonSearchPathFileDirectoryInfo.Exists)
            {
                Logger.Instance.LogInfoMessage("Directory \"{0}\" does not exist. Nothing to do.", pathToPythonSearchPathFile);
                return;
            }

            FileInfo[] fileInfos;
            try
            {
                fileInfos = pathToPythonSearchPathFileDirectoryInfo.GetFiles(pythonSearchPathFileName);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can not get list of files for directory \"{0}\". Exception: \"{1}\"", pathToPythonSearchPathFile, ex.Message);
                Logger.Instance.GetFullStackTrace(ex);
                throw new GlobalResourcesSetupsException(string.Format("Can not get list of files for directory \"{0}\".", pathToPythonSearchPathFile));
            }

            string pythonSearchPathFileFullPath = Path.Combine(pathToPythonSearchPathFileDirectoryInfo.FullName, pythonSearchPathFileName);
            if (fileInfos.Length > 0 && pythonSearchPathFileName.ToLower() == fileInfos[0].Name.ToLower())
            {
                Logger.Instance.LogTraceMessage("File \"{0}\" found in directory \"{1}\". Check if contents should be cleared.", pythonSearchPathFileName, pathToPythonSearchPathFile);

                string pathToMatch = pathToCheck;
                string contentOfPythonSearchPathFile = String.Empty;

                // The content is always read here, unlike in replace mode of
                // ConfigurePythonSearchPath, because the decision to clear depends on it.
                try
                {
                    using (StreamReader readerPythonSearchPathFile = new StreamReader(pythonSearchPathFileFullPath))
                    {
                        contentOfPythonSearchPathFile = readerPythonSearchPathFile.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage("Can't read content of file \"{0}\". Exception: \"{1}\"", pythonSearchPathFileFullPath, ex.Message);
                    Logger.Instance.GetFullStackTrace(ex);
                    throw new GlobalResourcesSetupsException(string.Format("Can't read content of file \"{0}\"", pythonSearchPathFileFullPath));
                }

                // Any file that mentions the path is cleared entirely, including its other lines.
                // Content "X\r\nC:\Ext\r\n" with pathToCheck "c:\ext" becomes an empty file.
                if (!String.IsNullOrEmpty(contentOfPythonSearchPathFile) && contentOfPythonSearchPathFile.ToLower().Contains(pathToMatch.ToLower()))
                {
                    Logger.Instance.LogTraceMessage("File \"{0}\" is contains the path \"{1}\". Delete the content.", pythonSearchPathFileName, pathToMatch);

                    contentOfPythonSearchPathFile = String.Empty;
                    try
                    {
                        // Writing an empty string with append set to false truncates the file to
                        // zero length; the file itself remains.
                        using (StreamWriter writerPythonSearchPathFile = new StreamWriter(pythonSearchPathFileFullPath, false, Encoding.Default))
                        {
                            writerPythonSearchPathFile.Write(contentOfPythonSearchPathFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.LogErrorMessage("Can't write to file \"{0}\". Exception: \"{1}\"", pythonSearchPathFileFullPath, ex.Message);
                        Logger.Instance.GetFullStackTrace(ex);
                        throw new GlobalResourcesSetupsException(string.Format("Can't write to file \"{0}\"", pythonSearchPathFileFullPath));
                    }
                }
                else
                {
                    // Covers both an empty file and one that does not contain pathToCheck.
                    Logger.Instance.LogInfoMessage("File is empty or has unknown content. Do not change it.");
                }
            }
            else
            {
                Logger.Instance.LogInfoMessage("File \"{0}\" not found in directory \"{1}\". Nothing to do.", pythonSearchPathFileName, pathToPythonSearchPathFile);
            }

            return;
        }

        /// <summary>
        /// Runs the given file with its arguments through Execute.ExecuteCommandEx and reports the
        /// outcome as a bool instead of throwing. Exit codes 0 and 3010 return true; any other
        /// code, or any exception, returns false and is logged. A 3010 result also sets the global
        /// property _BsActionRebootNeeded to "1".
        /// </summary>
        public static bool ExecuteSetupExe(string file, string arguments)
        {
            // Starts as true so that exit code 0, which matches neither branch below, yields
            // success.
            bool success = true;

            string errorMessage = String.Empty;
            int exitCode = 0;
            try
            {
                // Created inside the try so that an invalid path ends in the catch with a false
                // result, rather than as an exception to the caller.
                FileInfo fileInfo = new FileInfo(file);

                // The pipe message goes out before the command runs. SendProgressMessage is called
                // with progressStep only after ExecuteCommandEx returns.
                PipeCommunication.Instance.SendMessage("0#Executing " + fileInfo.Name + " ...", false, false);

                // ExecuteCommandEx fills errorMessage, which is logged only when the exit code is
                // neither 0 nor 3010.
                exitCode = Execute.ExecuteCommandEx(fileInfo, arguments, true, out errorMessage);

                SendProgressMessage("Executing " + fileInfo.Name + " ...", progressStep);

                // The log line marks this code as reboot required. It still counts as success, and
                // the reboot need is passed on through the global property store rather than
                // through the return value.
                if (exitCode == 3010)
                {
                    Logger.Instance.LogTraceMessage("Reboot required.");

                    success = true;
                    DataStores.PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                }
                else if (exitCode != 0)
                {
                    Logger.Instance.LogErrorMessage("Installation returned error code: {0}", exitCode);
                    Logger.Instance.LogErrorMessage("Error message: {0}", errorMessage);

                    success = false;
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace, then swallows the exception, so callers see
                // only a false result.
                Logger.Instance.LogErrorMessage("Exception: {0}", ex.Message);
                Logger.Instance.LogErrorMessage(ex.StackTrace);

                success = false;
            }

            // True only for exit code 0 or 3010 with no exception along the way.
            return success;
        }

        #endregion

        #region Native

        /// <summary>
        /// Disables the file system redirection for Wow64 applications.
        /// </summary>
        /// <param name="oldValue">
        /// [out] If successful, this value receives the previous state of the disabled file system redirection in
        /// a pointer to an opaque value. You can only pass this value to the Wow64RevertWow64FsRedirection function.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is TRUE.
        /// If the function fails, the return value is FALSE. To get extended error information, call the Marshal.GetLastWin32Error method.
        /// </returns>
        [DllImport("kernel32", EntryPoint = "Wow64DisableWow64FsRedirection", SetLastError = true, CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Unicode)]
        public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr oldValue);

        /// <summary>
        /// Restores the file system redirection for Wow64 applications.
        /// </summary>
        /// <param name="oldValue">
        /// File system redirection state. This parameter must be a value previously obtained from a call to the Wow64DisableWow64FsRedirection function.
        /// </param>
        /// <returns>
        /// If the function succeeds, the return value is TRUE.
        /// If the function fails, the return value is FALSE. To get extended error information, call the Marshal.GetLastWin32Error method.
        /// </returns>
        [DllImport("kernel32", EntryPoint = "Wow64RevertWow64FsRedirection", SetLastError = true, CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Unicode)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr oldValue);

        #endregion
    }
}
