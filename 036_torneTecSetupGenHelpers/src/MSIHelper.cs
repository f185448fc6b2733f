using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.Win32;

using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Helpers.RunOnce;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// This class is used to define product-specific functions for
    /// determining versions of installed things and comparing the versions.
    /// </summary>
    public class MSIHelper
    {

        /// <summary>
        /// Could not be nice but the unique names for the torneTecInstall_After reboot RunOnce key values
        /// </summary>
        static private int numRunOnceValuesCreated = 0;

        /// <summary>
        /// Installs msiFile in destinationdir if it is not already installed in the requested version
        /// </summary>
        /// <param name="msiFileName">filename of msi file</param>
        /// <param name="destinationDirName"></param>
        /// <param name="forceRepair"></param>
        /// <param name="killProcesses"></param>
        /// <returns>0: no reboot requiered, 1: reboot required, 2: admin reboot required</returns>
        public static int InstallSingleMSIFile(string msiFileName, string destinationDirName,
            bool forceRepair, IList<string> killProcesses = null)
        {
            // This forwards with no additional files and rebootOnModify set to false.
            return MSIHelper.InstallSingleMSIFile(msiFileName, null, destinationDirName, forceRepair, false, killProcesses);
        }

        /// <summary>
        /// Installs msiFile in destinationdir if it is not already installed in the requested version
        /// </summary>
        /// <param name="msiFileName">filename of msi file</param>
        /// <param name="destinationDirName"></param>
        /// <param name="forceRepair"></param>
        /// <returns>0: no reboot requiered, 1: reboot required, 2: admin reboot required</returns>
        public static int InstallSingleMSIFile(string msiFileName, string destinationDirName,
            bool forceRepair, bool rebootOnModify)
        {
            // This forwards with no additional files and no processes to kill.
            return MSIHelper.InstallSingleMSIFile(msiFileName, null, destinationDirName, forceRepair, rebootOnModify, null);
        }
        /// <summary>
        /// Installs msiFile in destinationdir if it is not already installed in the requested version
        /// </summary>
        /// <param name="msiFileName">filename of msi file</param>
        /// <param name="additionalFilesToCopy"></param>
        /// <param name="destinationDirName"></param>
        /// <param name="forceRepair"></param>
        /// <param name="killProcesses"></param>
        /// <returns>0: no reboot requiered, 1: reboot required, 2: admin reboot required</returns>
        public static int InstallSingleMSIFile(string msiFileName, string[] additionalFilesToCopy, string destinationDirName,
            bool forceRepair, bool rebootOnModify = false, IList<string> killProcesses = null)
        {
            bool rebootRequired = false;
            bool adminRebootRequired = false;

            // Validate parameters
            if (string.IsNullOrEmpty(msiFileName))
            {
                string msg = string.Format("Parameter msiFilename must not be empty.");
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }
            // Null becomes an empty array so the additional-file copies below always get a
            // non-null list.
            if (additionalFilesToCopy == null)
            {
                // empty array if none specifiied
                additionalFilesToCopy = new string[0];
            }

            // Validate msi file
            FileInfo fiMsiFile;
            try
            {
                fiMsiFile = new FileInfo(msiFileName);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Can't get FileInfo for MSI file \"{0}\". Exception: \"{1}\".",
                 msiFileName, ex.Message);
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            if ((fiMsiFile == null) || (!fiMsiFile.Exists))
            {
                string msg = string.Format("File \"{0}\" does not exist.", msiFileName);
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }
            // The source folder ends with a separator, and additional files are taken from this
            // folder.
            string msiSourceDir = Filesystem.EndWithPathSeperator(fiMsiFile.Directory.FullName);

            // Get product code and version from msi file and check them
            string msiFileProductcode;
            MsiVersion msiFileVersion;
            try
            {
                // GetMsiProductCodeProperty swallows its own errors and returns an empty string.
                // An unreadable package therefore yields an empty product code here rather than an
                // exception.
                msiFileProductcode = GetMsiProductCodeProperty(fiMsiFile.FullName);

                string msiFileVersionString = GetMsiProductVersionProperty(fiMsiFile.FullName);
                msiFileVersion = new MsiVersion(msiFileVersionString);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Can't get product code and/or version from MSI file \"{0}\". Exception: \"{1}\".",
                  fiMsiFile.FullName, ex.Message);
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            // Check if MSI file to be installed must be copied to distination directory. Copy if necessary.
            bool copyRequired = false;
            FileInfo fiDestinationFile;
            // Installation uses the source package unless a destination directory is given. In
            // that case the destination copy is installed, while every version decision below uses
            // the source file's version.
            FileInfo fiMsiFileToInstall = fiMsiFile; // assume that we should install the file itself at first
            if (string.IsNullOrEmpty(destinationDirName))
            {
                // no destination directory - no need to copy
                Logging.Logger.Instance.LogTraceMessage("No destination directory. No need to copy.");
                fiDestinationFile = null;
            }
            else
            {
                // We have a destination directory, check if we need to copy msi file
                string destinationMSIFileName = Filesystem.EndWithPathSeperator(destinationDirName) + fiMsiFile.Name;

                try
                {
                    fiDestinationFile = new FileInfo(destinationMSIFileName);
                }
                catch (Exception ex)
                {
                    string msg = string.Format("Can't get FileInfo for destination file \"{0}\". Exception: \"{1}\".",
                     destinationMSIFileName, ex.Message);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                if (!fiDestinationFile.Exists)
                {
                    string msg = string.Format("Destination file \"{0}\" does not exist.", destinationMSIFileName);
                    Logging.Logger.Instance.LogInfoMessage(msg);
                    copyRequired = true;
                }
                else
                {
                    string destMsiFileProductCode;
                    MsiVersion destMsiFileVersion;

                    // Get file properties of destination file and do some checks
                    try
                    {
                        destMsiFileProductCode = GetMsiProductCodeProperty(fiDestinationFile.FullName);

                        string destMsiFileVersionString = GetMsiProductVersionProperty(fiDestinationFile.FullName);
                        destMsiFileVersion = new MsiVersion(destMsiFileVersionString);
                    }
                    catch (Exception ex)
                    {
                        string msg = string.Format("Can't get product code and/or version from destination file \"{0}\". Exception: \"{1}\".",
                          fiDestinationFile.FullName, ex.Message);
                        Logging.Logger.Instance.LogErrorMessage(msg);
                        throw new MSIHelperException(msg);
                    }

                    // Both product codes are upper-cased, so they are compared case-insensitively.
                    // An empty destination code never matches a real source code.
                    if (msiFileProductcode.ToUpper() != destMsiFileProductCode.ToUpper())
                    {
                        // We have a source and a destination msi file with different productcodes.
                        // This is an Error !
                        string msg = string.Format("Source and destination product code are different! Source: \"{0}\", destination: \"{1}\".",
                          msiFileProductcode, destMsiFileProductCode);
                        Logging.Logger.Instance.LogErrorMessage(msg);
                        throw new MSIHelperException(msg);
                    }

                    // An equal or newer destination file is kept. When it is newer, it is the
                    // package that gets installed, even though the comparisons use the source
                    // version.
                    if (msiFileVersion > destMsiFileVersion)
                    {
                        Logging.Logger.Instance.LogTraceMessage("Source version greater than destination file version. Copy requested.");
                        copyRequired = true;
                    }
                    else
                    {
                        Logging.Logger.Instance.LogTraceMessage("Source version not greater than destination file version. No copy required.");
                    }
                }

                // The copy target file for installation is the destination file - in case
                // the destination file exists, the copy operation will be skipped.
                // In case it does not exist, it will be copied or at least an exception is thrown on failure.
                fiMsiFileToInstall = fiDestinationFile;
            }

            // Get commonFilesFolder and commonFiles64Folder
            bool copyRequired64 = false;
            // This stays null unless a 64-bit twin path was worked out and could be described.
            FileInfo fiDestinationFile64 = null;
            if (!string.IsNullOrEmpty(destinationDirName))
            {
                // We have a destination directory, check if we need to copy msi file to common files 64 (X64-directory)
                string commonFilesFolder = Filesystem.EndWithPathSeperator(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86));
                // An empty value means no 64-bit twin is handled. It stays empty when the key or
                // value is missing, because the catch below swallows that failure.
                string commonFiles64Folder = string.Empty;
                try
                {
                    // Reading through the 64-bit registry view gets past WOW64 redirection, so a
                    // 32-bit process still receives the native Common Files path and not the x86
                    // one.
                    RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion");
                    commonFiles64Folder = rk.GetValue("CommonFilesDir").ToString();
                }
                catch
                {
                }
                Logging.Logger.Instance.LogTraceMessage("commonFilesFolder:   \"{0}\".", commonFilesFolder);
                Logging.Logger.Instance.LogTraceMessage("commonFiles64Folder: \"{0}\".", commonFiles64Folder);

                if (!string.IsNullOrEmpty(commonFiles64Folder))
                {
                    Logging.Logger.Instance.LogTraceMessage("commonFiles64Folder is set. Checking if we need to copy to there too.");
                    // Only a destination under the 32-bit Common Files folder gets a 64-bit twin.
                    // For example, with the destination "C:\Program Files (x86)\Common
                    // Files\X\a.msi" and the prefix "C:\Program Files (x86)\Common Files\", the
                    // suffix becomes "X". The twin path is then the native Common Files folder
                    // plus "X" plus the package name. The prefix test is case-sensitive.
                    if (Filesystem.EndWithPathSeperator(fiDestinationFile.FullName).StartsWith(commonFilesFolder))
                    {
                        string commonFilesSuffix = Filesystem.EndWithPathSeperator(fiDestinationFile.DirectoryName).Substring(commonFilesFolder.Length);
                        string destMsiFile64 = Path.Combine(commonFiles64Folder, commonFilesSuffix, fiMsiFile.Name);

                        Logging.Logger.Instance.LogTraceMessage("targetDir starts with commonFilesFolder, suffix: \"{0}\"", commonFilesSuffix);

                        try
                        {
                            fiDestinationFile64 = new FileInfo(destMsiFile64);
                        }
                        catch (Exception ex)
                        {
                            Logging.Logger.Instance.LogErrorMessage("Can't get FileInfo for destination file64 \"{0}\". Exception: \"{1}\".",
                             destMsiFile64, ex.Message);
                            fiDestinationFile64 = null;
                        }

                        // The 64-bit twin is only refreshed when it already exists. It is never
                        // created here, so copyRequired64 stays false for a missing twin.
                        if ((fiDestinationFile64 == null) || (!fiDestinationFile64.Exists))
                        {
                            Logging.Logger.Instance.LogTraceMessage("Destination file64 \"{0}\" does not exist. No copy required.", destMsiFile64);
                        }
                        else
                        {
                            string destMsiFileProductCode64;
                            MsiVersion destMsiFileVersion64;

                            // Get file properties of destination file and do some checks
                            try
                            {
                                destMsiFileProductCode64 = GetMsiProductCodeProperty(fiDestinationFile64.FullName);
                                string destMsiFileVersionString64 = GetMsiProductVersionProperty(fiDestinationFile64.FullName);
                                destMsiFileVersion64 = new MsiVersion(destMsiFileVersionString64);
                            }
                            catch (Exception ex)
                            {
                                string msg = string.Format("Can't get product code and/or version from destination file64 \"{0}\". Exception: \"{1}\".",
                                  fiDestinationFile64.FullName, ex.Message);
                                Logging.Logger.Instance.LogErrorMessage(msg);
                                throw new MSIHelperException(msg);
                            }

                            // A twin with a different product code aborts the whole call, just as
                            // a mismatched destination does.
                            if (msiFileProductcode.ToUpper() != destMsiFileProductCode64.ToUpper())
                            {
                                // We have a source and a destination msi file with different productcodes.
                                // This is an Error!
                                string msg = string.Format("Source and destination product code are different! Source: \"{0}\", destination64: \"{1}\".",
                                  msiFileProductcode, destMsiFileProductCode64);
                                Logging.Logger.Instance.LogErrorMessage(msg);
                                throw new MSIHelperException(msg);
                            }

                            if (msiFileVersion > destMsiFileVersion64)
                            {
                                Logging.Logger.Instance.LogTraceMessage("Source version greater than destination file64 version. Copy requested.");
                                copyRequired64 = true;
                            }
                            else
                            {
                                Logging.Logger.Instance.LogTraceMessage("Source version not greater than destination file64 version. No copy required.");
                            }
                        }
                    }
                }

            }

            string installedMsiFileVersion;
            MsiVersion installedVersion;
            try
            {
                // A null result means the product is not installed (error 1605). Any other failure
                // throws and is wrapped below.
                installedMsiFileVersion = GetInstalledProductVersion(msiFileProductcode);

                if (installedMsiFileVersion != null)
                {
                    installedVersion = new MsiVersion(installedMsiFileVersion);
                }
                else
                {
                    // when we have NULL-Version, then GetVersionComparison(version2) will get
                    // a zero-initalized version (0.0.0, smaller than any 3/4 digit version).
                    installedVersion = new MsiVersion();
                }
            }
            catch (Exception ex)
            {
                string msg = "Can't get installed version of product \"" + msiFileProductcode + "\". Exception: \"" + ex.Message + "\".";
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            // A newer package first removes the installed version. Processes are killed before
            // msiexec runs. A failed uninstall is only logged by MyUninstallMsiFile, which then
            // returns 0, so installation still goes ahead.
            if ((installedMsiFileVersion != null) && (msiFileVersion > installedVersion))
            {
                Logging.Logger.Instance.LogTraceMessage(
                  "Product \"{0}\" already installed in version \"{1}\" and the new version \"{2}\" is higher. First uninstalling existing version.",
                  msiFileProductcode, installedVersion.ToString(), msiFileVersion.ToString());

                // Make sure the old product is uninstalled first so we don't have two version
                // of the same product installed
                if (killProcesses != null)
                {
                    RunningPrograms.KillProceses(killProcesses);
                }
                int uninstallResult = MyUninstallMsiFile(msiFileProductcode);
                if (uninstallResult == 1)
                {
                    rebootRequired = true;
                }
                Logging.Logger.Instance.LogTraceMessage("Old version of Product \"{0}\" uninstalled.", msiFileProductcode);
            }

            // Check if we need to copy the msi file and copy it
            if (copyRequired)
            {
                // Copy MSI file
                FileInfo copiedMSIFile;
                try
                {
                    // The copies run after the uninstall above. If a copy fails, the exception is
                    // thrown while the old version is already gone and the new one is not yet
                    // installed.
                    copiedMSIFile = CopyMSIFile(fiMsiFile, destinationDirName);
                }
                catch (Exception ex)
                {
                    string msg = "Could not copy MSI file \"" + fiMsiFile.FullName + "\" to directory \""
                      + destinationDirName + "\". Exception: \"" + ex.Message + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                if (copiedMSIFile == null)
                {
                    string msg = "Could not copy MSI file \"" + fiMsiFile.FullName + "\" to directory \""
                      + destinationDirName + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                // Copy additional files
                bool additionalFilesCopiedSuccessfully = Filesystem.SimpleCopyAdditionalFiles(additionalFilesToCopy, msiSourceDir, destinationDirName);
                if (!additionalFilesCopiedSuccessfully)
                {
                    string msg = "Could not copy additional files to directory \"" + destinationDirName + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }
            }

            // then copy to commonFilesFolder64 too if requested!
            if (copyRequired64)
            {
                // We have already choecked DestinationFile64 because we need the FullName um calculate String for Common-Files-Folder-64
                string msiTargetDirCommonFiles64 = fiDestinationFile64.Directory.FullName;
                // Copy MSI file
                FileInfo copiedMSIFile;
                try
                {
                    copiedMSIFile = CopyMSIFile(fiMsiFile, msiTargetDirCommonFiles64);
                }
                catch (Exception ex)
                {
                    string msg = "Could not copy MSI file64 \"" + fiMsiFile.FullName + "\" to directory \""
                      + msiTargetDirCommonFiles64 + "\". Exception: \"" + ex.Message + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                if (copiedMSIFile == null)
                {
                    string msg = "Could not copy MSI file \"" + fiMsiFile.FullName + "\" to directory \""
                      + msiTargetDirCommonFiles64 + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                // Copy additional files
                bool additionalFilesCopiedSuccessfully = Filesystem.SimpleCopyAdditionalFiles(additionalFilesToCopy, msiSourceDir, msiTargetDirCommonFiles64);
                if (!additionalFilesCopiedSuccessfully)
                {
                    string msg = "Could not copy additional files to directory \"" + msiTargetDirCommonFiles64 + "\".";
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }
            }


            // A null installed version selects a fresh install. The zero version built above then
            // plays no part in the decision.
            if (installedMsiFileVersion == null)
            {
                // Product not yet installed
                Logging.Logger.Instance.LogTraceMessage("Product \"{0}\" is not installed. Installing from file \"{1}\"",
                  msiFileProductcode, fiMsiFileToInstall.FullName);

                // With rebootOnModify set, any modification reports a reboot, whatever msiexec
                // returns.
                if (rebootOnModify)
                {
                    rebootRequired = true;
                }

                // The two-argument overload passes retryAfterReboot as false. A failed first
                // install is therefore not scheduled for a retry after reboot, and it returns 0.
                int rebootInstallResult = MyInstallMsiFile(fiMsiFileToInstall, msiFileProductcode);
                if (rebootInstallResult == 1)
                {
                    rebootRequired = true;
                }
                if (rebootInstallResult == 2)
                {
                    rebootRequired = true;
                    adminRebootRequired = true;
                }
            }
            else
            {
                Logging.Logger.Instance.LogTraceMessage(
                "Product \"{0}\" already installed. Checking version info:", msiFileProductcode);
                Logging.Logger.Instance.LogTraceMessage(
                  "Msi file: \"{0}\", version: \"{1}\", installed version: \"{2}\".",
                  fiMsiFileToInstall.FullName, msiFileVersion.ToString(), installedMsiFileVersion);

                // This block runs after the uninstall above, so the new version is installed with
                // no older copy present.
                if (msiFileVersion > installedVersion)
                {
                    // Brute force approach: just re-install the new version
                    if (killProcesses != null)
                    {
                        RunningPrograms.KillProceses(killProcesses);
                    }
                    Logging.Logger.Instance.LogTraceMessage("Then install the new version from \"{0}\".", fiMsiFileToInstall.FullName);

                    if (rebootOnModify)
                    {
                        rebootRequired = true;
                    }

                    // Here retryAfterReboot is true, so a failed upgrade schedules a RunOnce retry
                    // and reports an admin reboot (2).
                    int rebootInstallResult = MyInstallMsiFile(fiMsiFileToInstall, msiFileProductcode, true);
                    if (rebootInstallResult == 1)
                    {
                        rebootRequired = true;
                    }
                    if (rebootInstallResult == 2)
                    {
                        rebootRequired = true;
                        adminRebootRequired = true;
                    }
                }
                else if (msiFileVersion == installedVersion)
                {
                    Logging.Logger.Instance.LogTraceMessage("Same version already installed.");

                    // An equal version is touched only when forceRepair is set. An older package
                    // never downgrades a newer installed version.
                    if (forceRepair)
                    {
                        // Repair
                        if (killProcesses != null)
                        {
                            RunningPrograms.KillProceses(killProcesses);
                        }

                        if (rebootOnModify)
                        {
                            rebootRequired = true;
                        }

                        Logging.Logger.Instance.LogTraceMessage("Repair of product in \"{0}\" requested.", fiMsiFileToInstall.FullName);
                        bool tempRebootRequired;
                        bool tempAdminRebootRequired;
                        // The int status that RepairMsiFile returns is ignored. Only the two out
                        // flags are merged into this method's result.
                        RepairMsiFile(fiMsiFileToInstall.FullName, out tempRebootRequired, out tempAdminRebootRequired);

                        rebootRequired |= tempRebootRequired;
                        adminRebootRequired |= tempAdminRebootRequired;
                    }
                }
                else
                {
                    Logging.Logger.Instance.LogTraceMessage("Newer version is already installed.");
                }
            }

            // Result mapping: 0 means no reboot, 1 means reboot, 2 means admin reboot. The admin
            // flag is checked last, so it wins over the plain flag.
            int result = 0;
            if (rebootRequired)
            {
                result = 1;
            }
            if (adminRebootRequired)
            {
                result = 2;
            }
            return result;
        }

        /// <summary>
        /// Call msiexec to repair an msi file (mimic Repair from ControlPanel)
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>0 when OK, when a reboot after task execution is required, rebootRequired will be true. Admin-Reboote will be requested when adminRebootRequred is true</returns>
        public static int RepairMsiFile(string filename, out bool rebootRequired, out bool adminRebootRequired, string extraArguments = "")
        {
            // Both out flags are reset before any early throw, so a caller never sees stale
            // values.
            rebootRequired = false;
            adminRebootRequired = false;
            int status = 0;
            string msg = string.Empty;
            FileInfo fimsi = new FileInfo(filename);
            if (!fimsi.Exists)
            {
                msg = "File does not exist: " + filename;
                throw new MSIHelperException(msg);
            }

            // Create temp log file for msiexec
            string prodcode = GetMsiProductCodeProperty(fimsi.FullName);
            string strippedProdCode = prodcode;
            // The braces are removed only to build a folder name. prodcode itself keeps them for
            // the installed-version lookup.
            strippedProdCode = strippedProdCode.Replace("{", null);
            strippedProdCode = strippedProdCode.Replace("}", null);

            // Fix HEX-Installer Bug: msiexec needs the absolut path and this is sometimes not set
            // >>> Bugfix for Case 1-12X8NA
            string msiexec = Path.Combine(Environment.SystemDirectory, "msiexec.exe");

            string logdir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", strippedProdCode);
            DirectoryInfo logdirInfo = new DirectoryInfo(logdir);
            if (!logdirInfo.Exists)
            {
                logdirInfo.Create();
            }

            // The timestamp is precise to hundredths of a second. Two logs created in the same
            // hundredth for the same product get the same name.
            string datetimeString = string.Format("{0:yyyy-MM-dd_HH-mm-ss-ff}", DateTime.Now);

            string logfilename = "torneTecInstaller_" + datetimeString + ".log";
            FileInfo msiLogFile = new FileInfo(Path.Combine(logdir, logfilename));
            string msilog = msiLogFile.FullName;

            // The log path is quoted when it contains whitespace, because it is spliced into one
            // command-line string.
            if (Regex.IsMatch(msilog, @"\s"))
            {
                msilog = "\"" + msilog + "\"";
            }

            // Check if product is installed at all.
            string productVersion;
            try
            {
                productVersion = GetInstalledProductVersion(prodcode);
            }
            catch (Exception ex)
            {
                string msgex = "Could not get installed version of product \"" + strippedProdCode + "\". Exception: \"" + ex.Message + "\".";
                Logging.Logger.Instance.LogErrorMessage(msgex);
                throw new MSIHelperException(msgex);
            }

            // A product that is not installed is reinstalled with retryAfterReboot set.
            // CreateMSILogfileName trims the braces anyway, so the stripped code leads to the same
            // log folder.
            if (productVersion == null)
            {
                // We have never been installed, installation failed or the installation has been rolled back.
                // Probably everything was cleaned up perfectly, so to repair we just reinstall.                
                Logging.Logger.Instance.LogTraceMessage("Could not repair {0} - it is not installed.", fimsi.FullName);
                Logging.Logger.Instance.LogTraceMessage("Thus it will be installed now.");
                int rebootInstallResult = MyInstallMsiFile(fimsi, strippedProdCode, true);
                if (rebootInstallResult == 1)
                {
                    rebootRequired = true;
                }
                if (rebootInstallResult == 2)
                {
                    rebootRequired = true;
                    adminRebootRequired = true;
                }
            }
            else
            {
                string msifile = fimsi.FullName;
                if (Regex.IsMatch(msifile, @"\s"))
                {
                    msifile = "\"" + msifile + "\"";
                }

                // In /f the letters mean: e reinstalls when the version is equal or older, u and m
                // rewrite user and machine registry entries, s restores shortcuts, and v re-caches
                // the package from source. ALLUSERS=1 keeps the repair per-machine.
                string arguments = "/feumsv " + msifile + " /quiet /norestart /l*vx " + msilog + " ALLUSERS=1";
                // extraArguments must not be null, because Equals is called on it directly.
                if (!extraArguments.Equals(string.Empty)) arguments += " " + extraArguments;

                Logging.Logger.Instance.LogTraceMessage("Executing {0}.", msiexec);
                Logging.Logger.Instance.LogTraceMessage("Arguments: {0}", arguments);

                try
                {
                    // Start the process with the info we specified.
                    Logging.Logger.Instance.LogTraceMessage("Start repairing msi file");
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo();
                    process.StartInfo.Arguments = arguments;
                    process.StartInfo.FileName = msiexec;
                    process.Start();
                    process.WaitForExit();

                    // 3010 is the Windows Installer code for success with a reboot required. Every
                    // other non-zero code takes the failure path.
                    int exitCode = process.ExitCode;
                    switch (exitCode)
                    {
                        case 0:
                            {
                                Logging.Logger.Instance.LogInfoMessage("Repair succeeded.");
                                break;
                            }
                        case 3010:
                            {
                                Logging.Logger.Instance.LogInfoMessage("Repair succeeded. MSI indicates that a reboot is necessary.");
                                rebootRequired = true;
                                break;
                            }
                        default:
                            {
                                // -100 is the only non-zero status this method returns. The reboot
                                // flags, not the status, carry the reboot request.
                                status = -100;
                                msg = string.Format("Error repairing msi file - error code {0}", process.ExitCode);
                                Logging.Logger.Instance.LogWarningMessage(msg);
                                Logging.Logger.Instance.LogInfoMessage("Schedule another repair attempt after the next reboot.");

                                // We create a new logfile- as the RunOnce-Key will need this again. Than we do not need to check for another logfilename later
                                string msilogReboot = MSIHelper.CreateMSILogfileName(prodcode);
                                msilogReboot = msilogReboot.Replace("torneTecInstaller", "torneTecRepair_Reboot");

                                // Fix HEX-Installer Bug: msiexec needs the absolut path and this is sometimes not set
                                // >>> Bugfix for Case 1-12X8NA
                                string runOnceValue = "\"" + msiexec + "\" /feumsv " + msifile + " /quiet /norestart /l*vx " + msilogReboot + " ALLUSERS=1";
                                // The static counter keeps value names unique only within this
                                // process. It restarts at 0 on every run, so a later run can reuse
                                // a name.
                                string runOnceKey = "torneTecRepairAfterReboot" + numRunOnceValuesCreated.ToString();
                                numRunOnceValuesCreated++;

                                Logging.Logger.Instance.LogInfoMessage("Create RunOnce key. Name: \"{0}\", Value: \"{1}\".", runOnceKey, runOnceValue);
                                RunOnce.RunOnce.MakeOneRunceEntry(runOnceKey, runOnceValue);
                                Logging.Logger.Instance.LogInfoMessage("Repair failed. Retry afer reboot. Admin reboot requiered!");
                                rebootRequired = true;
                                adminRebootRequired = true;
                                break;
                            }
                    }
                    Logging.Logger.Instance.LogTraceMessage("Closing process.");
                    process.Close();
                }
                catch (InvalidOperationException invopex)
                {
                    // When no process could be started, the flags stay false and the method
                    // returns status 0.
                    Logging.Logger.Instance.LogTraceMessage(invopex.Message);
                    // No process was started: something but bad...
                }
                catch (System.ComponentModel.Win32Exception w32ex)
                {
                    throw new MSIHelperException(w32ex.Message);
                }
                catch (ArgumentNullException anex)
                {
                    throw new MSIHelperException(anex.Message);
                }
            }
            return status;
        }



        /// <summary>
        ///     Gets the value of the specified property from an MSI file.
        /// </summary>
        /// <param name="msiFile">Full path to the MSI file.</param>
        /// <param name="property">The property to be queried from the MSI file.</param>
        /// <returns>The property’s value from the MSI file.</returns>
        public static string GetMsiProperty(string msiFile, string property)
        {
            string propertyValue = string.Empty;
            string msg = string.Empty;

            //Initialize the Windows Installer object
            var installer = new MsInstallerAutomationComInterop();
            var installerTypeLib = installer as WindowsInstaller.Installer;

            // Open msi database for read-only (0)
            WindowsInstaller.Database installerDatabase = installerTypeLib.OpenDatabase(msiFile, 0);

            // Attempt to open a view on to the Property table for the property we're interested.
            string sqlQuery = "SELECT Value FROM Property WHERE Property=?";
            msg = string.Format("SQL Query: {0}", sqlQuery);
            Logging.Logger.Instance.LogTraceMessage(msg);

            // The query is parameterised, and the property name is bound through the record below
            // rather than spliced into the SQL text.
            WindowsInstaller.View msiView = installerDatabase.OpenView(sqlQuery);

            // Pass the property name as query parameter
            WindowsInstaller.Record queryRecord = installerTypeLib.CreateRecord(1);
            // Field 1 of the query record binds to the single "?" marker.
            queryRecord.set_StringData(1, property);

            // Execute the view query
            msiView.Execute(queryRecord);

            // Pull the record returned from the property table view
            WindowsInstaller.Record resultRecord = msiView.Fetch();

            if (resultRecord != null)
            {
                // Get the property value from the record's first field (field[1])
                propertyValue = resultRecord.get_StringData(1);
                msg = string.Format("Query returned {0}", propertyValue);
                Logging.Logger.Instance.LogTraceMessage(msg);
                Marshal.FinalReleaseComObject(resultRecord);
            }
            else
            {
                // A missing property is only logged, and the method returns an empty string.
                // Unlike the two getters below, this method lets COM exceptions propagate.
                msg = string.Format("Property {0} does not exist in msi file {1}", property, msiFile);
                Logging.Logger.Instance.LogErrorMessage(msg);
            }

            // Close the database view.
            msiView.Close();
            // The COM records, view and database are released explicitly so the package file is
            // not held open until a garbage collection.
            Marshal.FinalReleaseComObject(queryRecord);
            Marshal.FinalReleaseComObject(msiView);
            Marshal.FinalReleaseComObject(installerDatabase);

            return propertyValue;
        }

        /// <summary>
        ///     Gets the value of the ProductCode property from an MSI file.
        /// </summary>
        /// <param name="msiFile">Full path to the MSI file.</param>
        /// <returns>The property’s value from the MSI file.</returns>
        public static string GetMsiProductCodeProperty(string msiFile)
        {
            //Initialize the Windows Installer object
            var installer = new MsInstallerAutomationComInterop();
            var installerTypeLib = installer as WindowsInstaller.Installer;
            string productCode = string.Empty;
            string msg = string.Empty;

            // Any failure leaves productCode empty, so callers cannot tell a missing property from
            // an unreadable file.
            try
            {
                // Open msi database for read-only (0)
                WindowsInstaller.Database installerDatabase = installerTypeLib.OpenDatabase(msiFile, 0);

                // Attempt to open a view on to the Property table for the property we're interested.
                string sqlQuery = string.Format("SELECT * FROM Property WHERE Property='ProductCode'");
                msg = string.Format("SQL Query: {0}", sqlQuery);
                Logging.Logger.Instance.LogTraceMessage(msg);

                WindowsInstaller.View msiView = installerDatabase.OpenView(sqlQuery);

                // Execute the view query
                msiView.Execute(null);

                // Pull the record returned from the property table view
                WindowsInstaller.Record resultRecord = msiView.Fetch();

                if (resultRecord != null)
                {
                    // Get the property value from the record's second field (field[2])
                    productCode = resultRecord.get_StringData(2);
                    msg = string.Format("Query returned {0}", productCode);
                    Logging.Logger.Instance.LogTraceMessage(msg);
                    Marshal.FinalReleaseComObject(resultRecord);
                }

                // There should always be a record. Because I would like to see a running error
                //   message when this happen, I leave the else-statement.
                else
                {
                    msg = string.Format("Property ProductCode does not exist in msi file {0}", msiFile);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                }

                // Close the database view.
                msiView.Close();
                Marshal.FinalReleaseComObject(msiView);
                Marshal.FinalReleaseComObject(installerDatabase);
            }
            catch
            {
                // productCode stays empty on failure
            }

            return productCode;
        }

        /// <summary>
        ///     Gets the value of the ProductVersion property from an MSI file.
        /// </summary>
        /// <param name="msiFile">Full path to the MSI file.</param>
        /// <returns>The property’s value from the MSI file.</returns>
        public static string GetMsiProductVersionProperty(string msiFile)
        {
            //Initialize the Windows Installer object
            var installer = new MsInstallerAutomationComInterop();
            var installerTypeLib = installer as WindowsInstaller.Installer;
            string productVersion = string.Empty;
            string msg = string.Empty;

            // As with the product code, any failure leaves an empty version string, which the
            // caller then hands to MsiVersion.
            try
            {
                //Open msi databse for read-only (0)
                WindowsInstaller.Database installerDatabase = installerTypeLib.OpenDatabase(msiFile, 0);

                // Attempt to open a view on to the Property table for the property we're interested.
                string sqlQuery = string.Format("SELECT * FROM Property WHERE Property='ProductVersion'");
                msg = string.Format("SQL Query: {0}", sqlQuery);
                Logging.Logger.Instance.LogTraceMessage(msg);

                WindowsInstaller.View msiView = installerDatabase.OpenView(sqlQuery);

                // Execute the view query
                msiView.Execute(null);

                //Pull the record returned from the property table view
                WindowsInstaller.Record resultRecord = msiView.Fetch();

                if (resultRecord != null)
                {
                    // Get the property value from the record's second field (field[2])
                    productVersion = resultRecord.get_StringData(2);
                    msg = string.Format("Query returned {0}", productVersion);
                    Logging.Logger.Instance.LogTraceMessage(msg);
                    Marshal.FinalReleaseComObject(resultRecord);

                }
                else
                {
                    msg = string.Format("Property ProductVersion does not exist in msi file {0}", msiFile);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                }

                // Close the database view.
                msiView.Close();

                Marshal.FinalReleaseComObject(msiView);
                Marshal.FinalReleaseComObject(installerDatabase);
            }
            catch
            {
                // productVersion stays empty on failure
            }

            return productVersion;
        }



        /// <summary>
        /// Install the msi Package found at the prodcode, using Msxiexec and write a logfile to filename
        /// </summary>
        /// <param name="fimsi">MSI File</param>
        /// <param name="prodcode">The productCode from the MSI-File</param>
        /// <returns>0 when OK, 1 if a reboot after task execution is required</returns>
        private static int MyInstallMsiFile(FileInfo fimsi, string prodcode)
        {
            // This overload never schedules a retry after reboot.
            return MSIHelper.MyInstallMsiFile(fimsi, prodcode, false);
        }

        /// <summary>
        /// Install the msi Package found at the prodcode, using Msxiexec and write a logfile to filename
        /// </summary>
        /// <param name="fimsi">MSI File</param>
        /// <param name="prodcode">The productCode from the MSI-File</param>
        /// <returns>0 when OK, 1 if a reboot after task execution is required, 2 when an admin-reboot should be performed after task execution</returns>
        public static int MyInstallMsiFile(FileInfo fimsi, string prodcode, bool retryAfterReboot, string extraArguments = "")
        {

            bool rebootRequired = false;
            bool adminRebootRequired = false;

            Logging.Logger.Instance.LogTraceMessage("Entering MyInstallMsiFile");
            string msg = string.Empty;

            // Fix HEX-Installer Bug: msiexec needs the absolut path and this is sometimes not set
            // >>> Bugfix for Case 1-12X8NA
            string msiexec = Path.Combine(Environment.SystemDirectory, "msiexec.exe");
            // msiexec is resolved from the system directory by absolute path instead of through
            // the search path.
            FileInfo fimsiexec = new FileInfo(msiexec);

            if (!fimsiexec.Exists)
            {
                msg = string.Format("Cannot find file {0}", msiexec);
                throw new MSIHelperException(msg);
            }

            msg = string.Format("Executing {0}", msiexec);
            Logging.Logger.Instance.LogTraceMessage(msg);


            string msilog = MSIHelper.CreateMSILogfileName(prodcode);


            string msifile = fimsi.FullName;
            if (Regex.IsMatch(msifile, @"\s"))
            {
                msifile = "\"" + msifile + "\"";
            }

            // Tack on /norestart so we are sure to get an error code, otherwise 
            //    the installer will just finish and start the restart automatically.
            string arguments = "/i " + msifile + " /quiet /norestart /l*v " + msilog + " ALLUSERS=1";
            if (!extraArguments.Equals(string.Empty)) arguments += " " + extraArguments;

            msg = string.Format("Arguments to msiexec: {0}", arguments);
            Logging.Logger.Instance.LogTraceMessage(msg);

            try
            {
                // Start the process with the info we specified.
                Logging.Logger.Instance.LogTraceMessage("Start installing msi file");
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo();
                process.StartInfo.Arguments = arguments;
                process.StartInfo.FileName = msiexec;
                process.Start();
                process.WaitForExit();

                int exitCode = process.ExitCode;
                // The same exit code is logged both in decimal and as eight hex digits.
                Logging.Logger.Instance.LogTraceMessage("Msiexec returned result: {0} (0x{0:x8}", exitCode);

                switch (exitCode)
                {
                    case 0:
                        {
                            Logging.Logger.Instance.LogInfoMessage("Installation succeeded.");
                            break;
                        }
                    case 3010:
                        {
                            Logging.Logger.Instance.LogInfoMessage("Installation succeeded. MSI indicates that a reboot is necessary.");
                            // This branch sets the reboot flag, so exit code 3010 (success,
                            // reboot needed) makes this method return 1.
                            rebootRequired = true;
                            break;
                        }
                    default:
                        {
                            msg = string.Format("Could not install the msi file. Reason: Error code {0}", process.ExitCode);
                            Logging.Logger.Instance.LogWarningMessage(msg);

                            // Without retryAfterReboot, a failed install is only logged, and the
                            // method returns 0.
                            if (retryAfterReboot)
                            {
                                Logging.Logger.Instance.LogInfoMessage("Schedule another installation attempt after the next reboot.");

                                // We create a new logfile- as the RunOnce-Key will need this again. Than we do not need to check for another logfilename later
                                string msilogReboot = MSIHelper.CreateMSILogfileName(prodcode);
                                msilogReboot = msilogReboot.Replace("torneTecInstaller", "torneTecInstall_Reboot");

                                // Fix HEX-Installer Bug: msiexec needs the absolut path and this is sometimes not set
                                // >>> Bugfix for Case 1-12X8NA
                                string runOnceValue = "\"" + msiexec + "\" /i " + msifile + " /quiet /norestart /l*v \"" + msilogReboot + "\" ALLUSERS=1";

                                // This value name shares the counter with the repair entries, so
                                // install and repair names do not repeat numbers within one run.
                                string runOnceKey = "torneTecInstallAfterReboot" + numRunOnceValuesCreated.ToString();
                                numRunOnceValuesCreated++;

                                Logging.Logger.Instance.LogInfoMessage("Create RunOnce key. Name: \"{0}\", Value: \"{1}\".", runOnceKey, runOnceValue);
                                RunOnce.RunOnce.MakeOneRunceEntry(runOnceKey, runOnceValue);

                                Logging.Logger.Instance.LogInfoMessage("Installation unsucceeded. Retry afer reboot. Admin reboot requiered!");
                                rebootRequired = true;
                                adminRebootRequired = true;
                            }
                            break;
                        }
                }
                Logging.Logger.Instance.LogTraceMessage("Closing process.");
                process.Close();
            }
            catch (InvalidOperationException invopex)
            {
                // When starting the process fails with this exception, the method falls through
                // and returns 0.
                Logging.Logger.Instance.LogTraceMessage(invopex.Message);
                // No process was started: something but bad...
            }
            catch (System.ComponentModel.Win32Exception w32ex)
            {
                throw new MSIHelperException(w32ex.Message);
            }
            catch (ArgumentNullException anex)
            {
                throw new MSIHelperException(anex.Message);
            }

            int result = 0;
            if (rebootRequired)
            {
                result = 1;
            }
            if (adminRebootRequired)
            {
                result = 2;
            }
            return result;
        }

        /// <summary>
        /// Create a filename for msiexec log output
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public static string CreateMSILogfileName(string productCode)
        {
            // Trim removes braces only at the ends of the code. Braces inside it stay.
            char[] charsToTrim = { '{', '}' };

            // Create temp log file for msiexec
            string strippedProdCode = productCode.Trim(charsToTrim);

            // Logs are grouped per product under the common application data folder, in a folder
            // named by the code without braces.
            string logdir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", strippedProdCode);
            string datetimeString = string.Format("{0:yyyy-MM-dd_HH-mm-ss-ff}", DateTime.Now);
            string logfilename = "torneTecInstaller_" + datetimeString + ".log";

            // First, figure out where to create the log dir
            DirectoryInfo logdirInfo = new DirectoryInfo(logdir);
            if (!logdirInfo.Exists)
            {
                logdirInfo.Create();
                Logging.Logger.Instance.LogTraceMessage("Created log directory.");
            }

            string msilog = Path.Combine(logdirInfo.FullName, logfilename);
            // The returned path is already quoted when it contains whitespace, so callers must not
            // quote it again.
            if (Regex.IsMatch(msilog, @"\s"))
            {
                msilog = "\"" + msilog + "\"";
            }
            Logging.Logger.Instance.LogTraceMessage("Log file name: {0}", msilog);

            return msilog;
        }


        /// <summary>
        /// Copy FileInfo from current path to directory destinationDirName.
        /// Create destination directory if it does not exist.
        /// </summary>
        /// <param name="msiFile"></param>
        /// <param name="destinationDirName"></param>
        /// <returns>FileInfo of destination file or null on error</returns>
        public static FileInfo CopyMSIFile(FileInfo msiFile, string destinationDirName)
        {
            // Validate parameters
            if (msiFile == null)
            {
                string msg = string.Format("Parameter msiFile must not be null.");
                Logging.Logger.Instance.LogFatalMessage(msg);
                throw new ArgumentNullException("msiFile", msg);
            }

            // A missing source file is also reported as ArgumentNullException, so callers catching
            // that type see both cases.
            if (!msiFile.Exists)
            {
                string msg = string.Format("The source file \"{0}\" does not exist.", msiFile);
                Logging.Logger.Instance.LogFatalMessage(msg);
                throw new ArgumentNullException("msiFile", msg);
            }

            if (string.IsNullOrEmpty(destinationDirName))
            {
                string msg = string.Format("Parameter destinationDirName must not be empty.");
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new ArgumentException(msg, "destinationDirName");
            }

            Logging.Logger.Instance.LogTraceMessage("Entering CopyMSIFile \"{0}\" to \"{1}\".", msiFile.FullName, destinationDirName);

            DirectoryInfo destinationDir;
            try
            {
                destinationDir = new DirectoryInfo(destinationDirName);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Could not get directory info for \"{0}\". Exception: \"{1}\".",
                 destinationDirName, ex.Message);
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            // Create destination directory if it does not exist
            if (!destinationDir.Exists)
            {
                try
                {
                    // DirectoryInfo caches Exists, so the Refresh below is needed before the check
                    // after Create.
                    destinationDir.Create();
                    // Directory.Create does not refresh (sets Exists attribute to false)
                    destinationDir.Refresh();
                }
                catch (Exception ex)
                {
                    string msg = string.Format("Create directory \"{0}\" failed. Exception: \"{1}\".",
                     destinationDirName, ex.Message);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                if (!destinationDir.Exists)
                {
                    // Create did not work as it seems.
                    string msg = string.Format("Could not copy \"{0}\". Can't create target directory \"{1}\".",
                      msiFile.FullName, destinationDirName);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                Logging.Logger.Instance.LogInfoMessage("Created directory {0}.", destinationDir.FullName);
            }

            // Create destination file name
            string destMSIFileName = Filesystem.EndWithPathSeperator(destinationDir.FullName) + msiFile.Name;

            try
            {
                Logging.Logger.Instance.LogTraceMessage("Destination file: {0}", destMSIFileName);
                FileInfo destMSIFile;
                try
                {
                    destMSIFile = new FileInfo(destMSIFileName);
                }
                catch (Exception ex)
                {
                    string msg = string.Format("Could not get file info for destination file \"{0}\". Exception: \"{1}\".",
                     destMSIFileName, ex.Message);
                    Logging.Logger.Instance.LogErrorMessage(msg);
                    throw new MSIHelperException(msg);
                }

                // Do the copy
                if (!Filesystem.SimpleCopyAndOverwriteFile(ref msiFile, ref destMSIFile))
                {
                    // The method must not return false - it throws an exception in case of failure.
                    return null;
                }

                // Refresh makes the returned FileInfo reflect the copied file rather than the
                // state before the copy.
                destMSIFile.Refresh();

                return destMSIFile;
            }
            catch (MSIHelperException)
            {
                // This is rethrown as is, so the messages built above are not wrapped a second
                // time.
                throw;
            }
            catch (IOException ioex)
            {
                Logging.Logger.Instance.LogErrorMessage("Copy of file \"{0}\" to \"{1}\" failed. IOException: \"{2}\".",
                  msiFile.FullName, destMSIFileName, ioex.Message);
                throw new MSIHelperException(ioex.Message);
            }
            catch (UnauthorizedAccessException uaex)
            {
                Logging.Logger.Instance.LogErrorMessage("Copy of file \"{0}\" to \"{1}\" failed. UnauthorizedAccessException: \"{2}\".",
                  msiFile.FullName, destMSIFileName, uaex.Message);
                throw new MSIHelperException(uaex.Message);
            }
            catch (System.Security.SecurityException secex)
            {
                Logging.Logger.Instance.LogErrorMessage("Copy of file \"{0}\" to \"{1}\" failed. SecurityException: \"{2}\".",
                  msiFile.FullName, destMSIFileName, secex.Message);
                throw new MSIHelperException(secex.Message);
            }
        }

        /// <summary>
        /// Call msiexec to uninstall the given MSI-Package using the productCode
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns>0 when OK, 1 if a reboot after task execution is required</returns>
        public static int MyUninstallMsiFile(string productCode)
        {
            bool rebootRequired = false;

            Logging.Logger.Instance.LogTraceMessage("Entering MyUninstallMsiFile");

            // Create temp log file for msiexec
            string msilog = CreateMSILogfileName(productCode);

            // Start the msiexec process
            ProcessStartInfo procdef = new ProcessStartInfo();
            // Unlike install and repair, uninstall starts msiexec by bare name, resolved through
            // the usual executable search.
            procdef.FileName = "msiexec.exe";

            // The product code is passed exactly as given, including braces. The log path comes
            // already quoted.
            string arguments = "/x " + productCode + " /quiet /norestart /l*v " + msilog;

            procdef.Arguments = arguments;

            string uninstallResult = "uninstall arguments " + arguments;
            Logging.Logger.Instance.LogTraceMessage(uninstallResult);

            try
            {
                // Start the process with the info we specified.
                Process process = Process.Start(procdef);
                process.WaitForExit();

                switch (process.ExitCode)
                {
                    case 0:
                        {
                            Logging.Logger.Instance.LogInfoMessage("Uninstall succeeded.");
                            break;
                        }
                    case 3010:
                        {
                            Logging.Logger.Instance.LogInfoMessage("Uninstall succeeded. MSI indicates that a reboot is necessary.");
                            rebootRequired = true;
                            break;
                        }
                    default:
                        {
                            // An uninstall failure is only logged, and the method returns 0.
                            uninstallResult = string.Format(
                              "Error uninstalling file - error code {0}", process.ExitCode);
                            Logging.Logger.Instance.LogErrorMessage(uninstallResult);

                            break;
                        }
                }
                Logging.Logger.Instance.LogTraceMessage("Closing process.");
                process.Close();
            }
            catch (InvalidOperationException invopex)
            {
                Logging.Logger.Instance.LogTraceMessage(invopex.Message);
                // No process was started: something but bad...
            }

            if (rebootRequired)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// This method gets the version of the MSI-Package using the productcode
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns>The version string normally contains three version parts like: x.y.z</returns>
        public static string GetInstalledProductVersion(string productCode)
        {
            if (productCode == null)
            {
                Logging.Logger.Instance.LogErrorMessage("productCode is null!");
                throw new MSIHelperException("productCode is null.");
            }

            string msiVersion;
            // This queries the installed VersionString through the Windows Installer API, so no
            // package file is needed.
            uint result = MsInstallerComInterop.MsiGetProductInfo(productCode, MsInstallerComInterop.INSTALLPROPERTY_VERSIONSTRING, out msiVersion);

            // 1605: ERROR_UNKNOWN_PRODUCT
            if (result == 1605)
            {
                Logging.Logger.Instance.LogTraceMessage("The product \"{0}\" is not installed.", productCode);
                return null;
            }
            else if (result != 0)
            {
                Logging.Logger.Instance.LogErrorMessage("Can't get MSI version of product \"{0}\". Error \"{1}\".", productCode, result);
                throw new MSIHelperException(string.Format("Can't get MSI version of product \"{0}\". Error \"{1}\".", productCode, result));
            }

            // A successful query with an empty version is treated as an error, so callers only
            // ever get null (not installed) or a non-empty string.
            if (string.IsNullOrEmpty(msiVersion))
            {
                Logging.Logger.Instance.LogErrorMessage("The MSI version of product \"{0}\" is null or empty.", productCode);
                throw new MSIHelperException(string.Format("The MSI version of product \"{0}\" is null or empty.", productCode));
            }

            return msiVersion;
        }

        /// <summary>
        /// This method copies the given MSI File and installs it using msiexec
        /// </summary>
        /// <param name="msiFile">WIndows Installer Package for Install</param>
        /// <param name="copyTargetDir">the target directory for the msi file copy proceeding</param>
        /// <param name="msiFileProductcode">MSI file product code</param>
        /// <returns>0 when OK, 1 if a reboot after task execution is required</returns>
        private int CopyAndInstallMsiFile(ref FileInfo msiFile, string copyTargetDir, string msiFileProductcode)
        {
            // This private instance helper installs through the overload without retry after
            // reboot.
            Logging.Logger.Instance.LogTraceMessage("MSI file \"{0}\" should be installed from \"{1}\".", msiFile.FullName, copyTargetDir);

            // Copy MSI file
            FileInfo copiedMSIFile;
            try
            {
                copiedMSIFile = CopyMSIFile(msiFile, copyTargetDir);
            }
            catch (Exception ex)
            {
                string msg = "Error copying MSI file \"" + msiFile.FullName + "\". Exception: \"" + ex.Message + "\".";
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            if (copiedMSIFile == null)
            {
                string msg = "Error copying MSI file \"" + msiFile.FullName + "\" to directory \"" + copyTargetDir + "\".";
                Logging.Logger.Instance.LogErrorMessage(msg);
                throw new MSIHelperException(msg);
            }

            Logging.Logger.Instance.LogTraceMessage("Installing product \"{0}\" from file \"{1}\"", msiFileProductcode, copiedMSIFile);
            // Only 0 or 1 can come back here, because the retry path that produces 2 is off in
            // this overload.
            var result = MyInstallMsiFile(copiedMSIFile, msiFileProductcode);
            return result;
        }
    }
}
