/*
 * Writes the current progress as "Running: N%" or "Finished: N%" into a file, replacing its
 * content. The write is skipped when the text equals the last one written.
 */
using System;
using System.IO;
using System.Text;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;

namespace torneTec.SetupGen.MasterSetup.Helper.LogFiles
{
    public static class ProgressLog
    {
        public static void WriteProgressLogFile(string progressLogfile, ProgressState progress)
        {
            try
            {
                var progressPrefix = "Running:";
                // A StatusProgressValue of exactly 1000 marks completion.
                if (progress.StatusProgressValue == 1000)
                {
                    progressPrefix = "Finished:";
                }
                var rawNumber = progressPrefix + " " + progress.StatusPercentText + "%";
                if(!rawNumber.Equals(oldMessage, StringComparison.Ordinal))
                {
                    using (TextWriter tw = new StreamWriter(progressLogfile, false, Encoding.UTF8))
                    {
                        // Updated only after the file has opened, so a failed open is retried on
                        // the next call.
                        oldMessage = rawNumber;
                        tw.Write(rawNumber);
                        tw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogWarningMessage("Could not write progress logfile '" +
                                                  progressLogfile + "'. Reason " + ex.Message);
            }
        }

        /// <summary>
        /// One cached text serves all files, so the same text for a different progressLogfile is
        /// not written.
        /// </summary>
        private static string oldMessage;

        static ProgressLog()
        {
            oldMessage = string.Empty;
        }
    }
}
