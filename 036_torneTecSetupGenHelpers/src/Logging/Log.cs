/*
 * Writes diagnostic snapshots to the shared Logger: one method records the executable, its
 * version, the working directory and the versions or creation dates of exe, dll and config files
 * beside the executable; the other dumps process and machine environment variables. Both frame
 * their output with dashed separator lines at trace level, and neither returns a value.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.Logging
{
    /// <summary>
    /// Contains helper methods for logging
    /// </summary>
    public sealed partial class Log
    {
        /// <summary>
        /// This method iterates through all the exe and dll files in the directory of the
        /// calling process.
        /// </summary>
        public static void LogExecutableVersionAndPath()
        {
            Logger.Instance.LogTraceMessage("----------------------------- Begin: -----------------------------");
            // ExecutablePath and StartupPath come from Windows Forms and point at the running
            // executable even when the current directory logged below is elsewhere.
            Logger.Instance.LogTraceMessage("Executable: \"{0}\"", Application.ExecutablePath);
            // The "(release)" text is a fixed literal, added whatever the build.
            Logger.Instance.LogTraceMessage("Executable version: {0} {1}", Application.ProductVersion, "(release)");
            Logger.Instance.LogTraceMessage("Current directory: {0}", Directory.GetCurrentDirectory());
            Logger.Instance.LogTraceMessage("Collected file information:");

            try
            {
                // The scan uses the executable's folder, not the current directory, and does not
                // descend into subfolders.
                DirectoryInfo currdir = new DirectoryInfo(Application.StartupPath);

                // Find exes and their version:
                foreach (FileInfo file in currdir.GetFiles("*.exe"))
                {
                    FileVersionInfo vie = FileVersionInfo.GetVersionInfo(file.FullName);
                    Logger.Instance.LogTraceMessage("File: \"{0}\" file version: \"{1}\" product version: \"{2}\" ",
                      file.FullName, vie.FileVersion, vie.ProductVersion);
                }

                // Find dlls and their version:
                foreach (FileInfo file in currdir.GetFiles("*.dll"))
                {
                    FileVersionInfo vie = FileVersionInfo.GetVersionInfo(file.FullName);
                    Logger.Instance.LogTraceMessage("File: \"{0}\" file version: \"{1}\" product version: \"{2}\" ",
                      file.FullName, vie.FileVersion, vie.ProductVersion);
                }

                // Find config files and their date:
                foreach (FileInfo file in currdir.GetFiles("*.config"))
                {
                    // Config files carry no version, so the line labelled version shows the
                    // creation date in the current culture's long date format.
                    string date = file.CreationTime.ToLongDateString();
                    Logger.Instance.LogTraceMessage("File: \"{0}\" version: \"{1}\"",
                      file.FullName, date);
                }
            }
            catch (IOException ex)
            {
                // Only these four exception types are caught; the message goes to standard error
                // rather than the log, the remaining files are skipped, and the closing separator
                // below is still written.
                Console.Error.WriteLine(ex.Message);
            }
            catch (PlatformNotSupportedException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            catch (System.Security.SecurityException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }

            Logger.Instance.LogTraceMessage("------------------------------------------------------------------");
        }

        /// <summary>
        /// Logs all EnvironmentVariables.
        /// </summary>
        public static void LogEnvars()
        {
            Logger.Instance.LogTraceMessage("------------------------------------------------------------------");

            // Values are logged at info level, one level above the trace-level separators around
            // them.
            Logger.Instance.LogInfoMessage("EnvironmentVariables for this process: ");

            // The process block merges machine, user and process-set variables, and the entries
            // come in no sorted order.
            IDictionary envars = Environment.GetEnvironmentVariables();
            foreach (DictionaryEntry item in envars)
            {
                Logger.Instance.LogInfoMessage("  {0} = {1}", item.Key, item.Value);
            }

            Logger.Instance.LogTraceMessage("------------------------------------------------------------------");

            Logger.Instance.LogInfoMessage("System EnvironmentVariables: ");
            // The Machine target returns the stored system-wide values only, so changes made just
            // for this process are absent; an exception here is not caught.
            IDictionary machineEnvVars = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
            foreach (DictionaryEntry item in machineEnvVars)
            {
                Logger.Instance.LogInfoMessage("  {0} = {1}", item.Key, item.Value);
            }

            Logger.Instance.LogTraceMessage("------------------------------------------------------------------");
        }
    }
}
