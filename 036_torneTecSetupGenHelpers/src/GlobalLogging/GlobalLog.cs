/*
 * Appends one semicolon-separated row per call to a machine-wide installation history CSV under
 * the common application data folder, creating the folder and a header line first when either is
 * missing. Each row holds a timestamp, the category, the product name, the event, the current
 * Windows account and a file:\\ link to the detailed log. Any failure is logged as a warning and
 * swallowed, so callers get no signal that the entry was not written.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Text;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.GlobalLogging
{
    /// <summary>
    /// Global history log helper class
    /// </summary>
    public class GlobalLog
    {
        /// <summary>
        /// Create global History log entry
        /// </summary>
        /// <param name="productName">Product Name</param>
        /// <param name="changeCategory">ChangeCategory (Installation, Update, Uninstallation)</param>
        /// <param name="changeEvent">ChangeEvent (Start, Success, Failure, Cancel)</param>
        /// <param name="fullLogFile">Full qualified local logfile</param>
        public void CreateGlobalLogEntry(string productName, string changeCategory, string changeEvent, string fullLogFile)
        {
            // Declared before the try so the catch message can show it; it stays empty if building
            // the path itself throws.
            string logfilePath = string.Empty;

            try
            {
                logfilePath = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"torneTec\torneTec_InstallationHistoryLog.csv");

                FileInfo logfilepathInfo = new FileInfo(logfilePath);
                DirectoryInfo logfileDirectory = logfilepathInfo.Directory;
                if (logfileDirectory == null)
                {
                    Logger.Instance.LogWarningMessage("Could not create History Logging in: <{0}>", logfilepathInfo.Directory);
                    return;
                }

                if (!logfileDirectory.Exists)
                {
                    logfileDirectory.Create();
                }

                // Create history log file if not already exists
                if (!File.Exists(logfilePath))
                {
                    // Initial Log Entry
                    string csvLabels = "DATE TIME;CATEGORY;SETUP VERSION;CHANGE EVENT;USERNAME;DETAIL LOGGING;";
                    // The header is written only when the file is new; its trailing semicolon
                    // matches the one ending every row, and productName lands in the column
                    // labelled SETUP VERSION.
                    using (StreamWriter outFile = new StreamWriter(logfilePath, true))
                    {
                        outFile.WriteLine(csvLabels);
                        outFile.Close();
                        outFile.Dispose();
                    }
                }

                // Add History Log Entry
                StringBuilder csvRow = new StringBuilder();
                // ff adds hundredths of a second after a dash, giving year.month.day
                // hours:minutes:seconds-hundredths in local time.
                string dateTimeForCSV = string.Format("{0:yyyy.MM.dd HH:mm:ss-ff}", DateTime.Now);
                csvRow.Append(dateTimeForCSV);
                csvRow.Append(";");
                csvRow.Append(changeCategory);
                csvRow.Append(";");
                csvRow.Append(productName);
                csvRow.Append(";");
                csvRow.Append(changeEvent);
                csvRow.Append(";");

                // Username
                string username = WindowsIdentity.GetCurrent().Name;
                csvRow.Append(username);
                csvRow.Append(";");

                // Full Log
                csvRow.Append("file:\\\\");
                // The literal adds file:\\ before the path, so C:\Temp\setup.log becomes
                // file:\\C:\Temp\setup.log.
                csvRow.Append(fullLogFile);
                csvRow.Append(";");

                // Add entry to logfile
                StreamWriter file = new StreamWriter(logfilePath, true);
                // Append mode keeps earlier rows; the header writer above has already closed its
                // handle.
                file.WriteLine(csvRow.ToString());
                file.Close();
                file.Dispose();
            }
            catch (Exception e)
            {
                // Nachricht im Logger (wie er vorher eingestellt ist):
                Logger.Instance.LogWarningMessage("Could not write history log file: '" + logfilePath + "'. Reason: " + e.Message);
            }
        }
    }
}
