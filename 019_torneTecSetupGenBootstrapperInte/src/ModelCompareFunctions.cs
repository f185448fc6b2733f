/*
 * Deactivates an older Model Compare installation that is still active in the set named by the
 * TORNETEC_ROOT environment variable, by running the installation manager's command-line tool, and
 * records in the shared global property store that a reboot is needed. When the check finds no
 * active product, the method only logs.
 */
#region

using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;
using System;
using System.IO;

#endregion

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class ModelCompareFunctions
    {
        #region Function Handling

        #region CheckOldMOC

        /// <summary>
        /// Deactivates an older Model Compare installation if it is still active under
        /// TORNETEC_ROOT; otherwise only logs.
        /// </summary>
        public static void CheckOldMOC()
        {
            try
            {
                string tornetecRoot = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
                if (General.CheckProductInTornetecVs(tornetecRoot, "MODELCOMPARE"))
                {
                    Logger.Instance.LogTraceMessage("Old Model Compare active in {0}. Installation at {0} must be deactivated.", tornetecRoot);
                    string imOutput;
                    // TORNETEC_ROOT and the MsiSearchPath folder joined with Bootstrapper.xml are
                    // wrapped in double quotes on the command line. StripQuotes removes any quotes
                    // already inside the values first, so a value that is already quoted cannot
                    // end the argument early.
                    int exitCode = Execute.ExecuteCommandEx(new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\torneTec\InstallationManager\bin\IMCmdExec.exe"), @"-Command:deactivate -InstallationSetRoot:""" + StripQuotes(tornetecRoot) + @""" -ExecutableWhiteList:""" + StripQuotes(Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("MsiSearchPath"))) + @"Bootstrapper.xml""", true, out imOutput);
                    // Only exit code 0 counts as success. The exception thrown here is caught
                    // below and rethrown as ModelCompareFunctionsException.
                    if (exitCode != 0)
                    {
                        throw new Exception("Error while deactivating active torneTec set! Errorcode: " + exitCode);
                    }
                    // The reboot flag is set only after a successful deactivation, so nothing is
                    // recorded when the product was not active.
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                    Logger.Instance.LogTraceMessage("Later reboot reqired");
                    Logger.Instance.LogTraceMessage("Deactivation of old Model Compare installation completed.");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Old Model Compare not installed or not active.");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing TORNETEC_ROOT or a failed launch, surfaces as
                // this type carrying only the original message.
                throw new ModelCompareFunctionsException(ex.Message);
            }
        }

        /// <summary>
        /// A null value becomes an empty string rather than throwing, and every double quote is
        /// removed, so "C:\x" becomes C:\x.
        /// </summary>
        private static string StripQuotes(string value)
        {
            return (value ?? string.Empty).Replace("\"", string.Empty);
        }
        #endregion


        #region CleanupModelCompare
        public static void CleanupModelCompare()
        {
        }
        #endregion

        #endregion


    }
}
