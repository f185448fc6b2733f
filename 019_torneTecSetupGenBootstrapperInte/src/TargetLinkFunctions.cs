using System;
using System.IO;
using System.Windows.Forms;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;



namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    /// <summary>
    /// Implements local function for the TargetLink feature to be used in the bootstrapper.
    /// </summary>
    public class TargetLinkFunctions
    {
        /// <summary>
        /// Checks old targetlink.
        /// </summary>
        public static void CheckOldTL()
        {
            // If an older TargetLink or its blockset is active under TORNETEC_ROOT, it is
            // deactivated through the installation manager, and the bootstrapper is then flagged
            // to need a reboot.
            try
            {
                string tornetecDir = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
                if (General.CheckProductInTornetecVs(tornetecDir, "TL") ||
                    General.CheckProductInTornetecVs(tornetecDir, "TL_BLOCKSET"))
                {

                    Logger.Instance.LogTraceMessage("Old TargetLink active in {0}. Installation at {0} must be deactivated." ,
                        Environment.GetEnvironmentVariable("TORNETEC_ROOT"));

                    string _output = null;
                    // The whitelist file name is appended after a path separator is ensured, e.g.
                    // "C:\Setup" becomes "C:\Setup\Bootstrapper.xml".
                    int _returnValue = Execute.ExecuteCommandEx(new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\torneTec\InstallationManager\bin\IMCmdExec.exe"),
                        "-Command:deactivate " +
                        "-InstallationSetRoot:\"" + tornetecDir + "\" " +
                        "-ExecutableWhiteList:\"" + Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("MsiSearchPath")) + "Bootstrapper.xml\"", true, out _output);
                    if (_returnValue != 0)
                    {
                        // Any nonzero exit code counts as failure; it is rethrown below as
                        // TargetLinkFunctionsException with only the message kept.
                        throw (new Exception("Error while deactivating active torneTec set! Errorcode: " + _returnValue.ToString()));
                    }
                    // Set only after a successful deactivation.
                    PropertyStore.GlobalProperties.AddProperty("_BsActionRebootNeeded", "1");
                    Logger.Instance.LogTraceMessage("Later restart required");
                    Logger.Instance.LogTraceMessage("Deactivation of old TargetLink installation completed.");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Old TargetLink not installed or not active.");
                }
            }
            catch (Exception e)
            {
                throw new TargetLinkFunctionsException(e.Message);
            }
        }
        /// <summary>
        /// Builds the folder name "torneTec TargetLink " + blockset + productVersion + " " +
        /// instanceName, e.g. blockset "" and productVersion "4.0" with instanceName "x" give
        /// "torneTec TargetLink 4.0 x". Returns an empty string when the folder does not exist.
        /// </summary>
        private static string GetStartMenuFolder(string productVersion, string instanceName, string blockset)
        {
            string startMenuFolder = ShortcutHelpers.GetAllUsersProgramFolder();
            string version = instanceName;
            string folderName = "torneTec TargetLink " + blockset + productVersion + " " + version;
            // Trim returns a new string; the result is discarded, so folderName stays as built.
            folderName.Trim();
            startMenuFolder = Path.Combine(startMenuFolder, folderName);
            DirectoryInfo startMenuFolderInfo = new DirectoryInfo(startMenuFolder);
            if (startMenuFolderInfo.Exists)
            {
                return startMenuFolderInfo.FullName;
            }
            else
            {
                Logger.Instance.LogTraceMessage("Expected Start Menu folder: {0} not found", startMenuFolder);
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Exception thrown by the TargetLink functions.
    /// </summary>
    public class TargetLinkFunctionsException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetLinkFunctionsException"/> class.
        /// </summary>
        public TargetLinkFunctionsException() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetLinkFunctionsException"/> class.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        public TargetLinkFunctionsException(string msg) : base(msg) { }
    }
}
