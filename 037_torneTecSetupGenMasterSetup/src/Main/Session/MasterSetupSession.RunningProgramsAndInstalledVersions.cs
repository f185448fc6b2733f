/*
 * Checks, before installation, whether programs named in an executable list are running and
 * decides whether setup may continue. It also reads the Windows uninstall (ARP) registry to
 * compare installed versions with the versions on the release DVD. CheckRunningPrograms loads the
 * list into the RunningProgramsManager singleton and asks the user to close GUI programs through
 * AskCloseRunningPrograms. It then repeatedly kills GUI-less programs and, if some survive, asks
 * again through AskTerminateGuilessPrograms. In unattended mode no dialog is shown, and any
 * conflict makes the check fail. The version lookups read the DVD configuration from
 * InstallSession; most of them turn any exception into an empty result instead of throwing.
 */
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Base.Properties;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.Dialog;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.Extensions;
using torneTec.SetupGen.MasterSetup.Helper.RunningPrograms;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using MessageBox = System.Windows.MessageBox;
using CommandParameters = torneTec.SetupGen.MasterSetup.Core.CommandParameters;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        /// <summary>
        /// This field is used for the Wait handle – set to nonsignaled
        /// </summary>
        public static readonly AutoResetEvent AutoResetEvent = new AutoResetEvent(false);

        private static readonly object SingletonLock = new object();

        /// <summary>
        /// Major and minor parts of the INI file format version, kept as separate strings; together
        /// they read 2.0.
        /// </summary>
        public static readonly string IniFileFormatMajorVersion = "2";

        public static readonly string IniFileFormatMinorVersion = "0";

        #region IMasterSetupSession Members

        /// <summary>
        /// Returns false if the list file is missing, and otherwise whatever retVal holds after the
        /// checks below. Failing to load the list or leaving a GUI-program conflict unresolved
        /// keeps retVal false, and so does any GUI-less process that survives the kill loop. Each
        /// dialog is shown only when the session is not unattended and a WPF Application exists.
        /// </summary>
        public bool CheckRunningPrograms()
        {
            Logger.Instance.LogTraceMessage($"Check running programs start");
            // Reports the step to listeners before any file or process is checked.
            RaiseInstallationStepChangedBase(
                new ValueEventArgs(
                    $"0#{Resources.torneTec_Setup_2}#Checking running programs ..."));

            var retVal = true;

            // A missing list file ends the check at once. The error counter is raised a single
            // time, and a dialog that includes the current log path is shown only in interactive
            // runs.
            if (!File.Exists(ExecutableListFile))
            {
                var sb = new StringBuilder();
                sb.AppendLine($"Could not find the file: <{ExecutableListFile}>");
                sb.AppendLine();
                sb.AppendLine(Resources.Msg_See_log_file_for_details_);
                Logger.Instance.LogErrorMessage(sb.ToString());
                if (!CommandParameters.MsCmdLineStates.Unattended && Application.Current != null)
                {
                    // Dispatcher.Invoke runs the dialog on the UI thread and blocks this thread
                    // until the user closes it.
                    Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessage(sb.ToString(),
                        DsBasicInformation.CurrentLogPath, Resources.torneTec_Setup,
                        MessageBoxButton.OK));
                }
                DsErrorState.IncrementErrorCount();
                return false;
            }

            var manager = RunningProgramsManager.Instance;

            try
            {
                // A load failure does not return here. retVal becomes false, but the GUI conflict
                // check below still runs against whatever the manager holds. An interactive answer
                // from AskCloseRunningPrograms can set retVal back to true.
                manager.ReadListOfExecutables(ExecutableListFile);
            }
            catch (Exception exception)
            {
                Logger.Instance.LogErrorMessage(exception.Message);
                DsErrorState.IncrementErrorCount();
                var sb = new StringBuilder();
                sb.AppendLine("Could not load the file:");
                sb.AppendLine(ExecutableListFile);
                sb.AppendLine();
                sb.AppendLine("torneTec Setup cancels!");
                Logger.Instance.LogErrorMessage(sb.ToString());
                if (!CommandParameters.MsCmdLineStates.Unattended && Application.Current != null)
                {
                    Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessage(sb.ToString(),
                        Resources.torneTec_Setup, MessageBoxButton.OK, false));
                }
                DsErrorState.IncrementErrorCount();
                retVal = false;
            }

            // GUI programs are never killed here. They are logged one per line and left for the
            // user to close. In unattended mode any such program makes the check fail.
            if (manager.ConflictingGuiPrograms.Any())
            {
                foreach (var gui in manager.ConflictingGuiPrograms)
                {
                    Logger.Instance.LogWarningMessage("Close the following program first: " + gui);
                }
                if (CommandParameters.MsCmdLineStates.Unattended)
                {
                    retVal = false;
                }
                else
                {
                    retVal = AskCloseRunningPrograms(manager);
                }
            }
            // Each pass kills the GUI-less processes, waits 1 s and checks again. If any remain,
            // it waits 4 s, kills again, then waits another 1 s. A process that survives both
            // kills sets retVal to false after about 6 s of waiting. The loop then ends in
            // unattended mode or on Cancel, and otherwise runs another pass. No later pass sets
            // retVal back to true, even if that pass ends at the break below.
            if (retVal)
            {
                while (manager.ConflictingGuiLessPrograms.Any())
                {
                    manager.KillConflictingGuilessPrograms();
                    Thread.Sleep(1000);
                    Logger.Instance.LogTraceMessage("Checking running GUI less processes again ...");
                    if (manager.ConflictingGuiLessPrograms.Any())
                    {
                        Thread.Sleep(4000);
                        manager.KillConflictingGuilessPrograms();
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No GUI less process running.");
                        break;
                    }

                    Thread.Sleep(1000);

                    if (manager.ConflictingGuiLessPrograms.Any())
                    {
                        retVal = false;
                        if (CommandParameters.MsCmdLineStates.Unattended || !AskTerminateGuilessPrograms(manager))
                        {
                            break;
                        }
                    }
                }
            }

            Logger.Instance.LogTraceMessage($"Check running programs end");
            return retVal;
        }

        /// <summary>
        /// Keeps asking while ConflictingGuiPrograms still lists anything. On OK it waits 4 s and
        /// reads the property again. It returns true only once the list is empty, and false as soon
        /// as the dialog returns Cancel.
        /// </summary>
        private bool AskCloseRunningPrograms(RunningProgramsManager runningProgsMgr)
        {
            var retVal = true;
            while (runningProgsMgr.ConflictingGuiPrograms.Any())
            {
                var sb = new StringBuilder();
                // Distinct and Sort make each program appear once, in alphabetical order, even if
                // several instances are running.
                var runningApps = runningProgsMgr.ConflictingGuiPrograms.Distinct().ToList();
                runningApps.Sort();
                foreach (var application in runningApps)
                {
                    sb.AppendLine(application);
                }
                // Starting from Cancel means that without a WPF Application the loop ends with
                // false at once instead of repeating forever.
                var result = MessageBoxResult.Cancel;
                if (Application.Current != null)
                {
                    result = Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessageScrollable(sb.ToString(),
                        Resources.torneTec_Setup, Resources.MasterSetupSession_AskCloseRunningPrograms_Close_the_following_programs_first_, MessageBoxButton.OKCancel));
                }
                if (result == MessageBoxResult.Cancel)
                {
                    retVal = false;
                    break;
                }
                // Gives programs the user just closed time to exit before the list is read again.
                Thread.Sleep(4000);
            }
            return retVal;
        }

        /// <summary>
        /// Builds the prompt text, a blank line and then one process name per line. The text is
        /// logged as a warning before the hint is appended, so the log holds the list without the
        /// hint. The result is false only when processes are still listed at the check below and
        /// the dialog returns Cancel or no WPF Application exists; in every other case it is true.
        /// </summary>
        private bool AskTerminateGuilessPrograms(RunningProgramsManager runningProgsMgr)
        {

            var retVal = true;

            var stringBuilder = new StringBuilder();
            stringBuilder.Append(Resources
                .MasterSetupSession_AskTerminateRunningProcesses);
            stringBuilder.AppendLine();
            stringBuilder.AppendLine();
            foreach (var process in runningProgsMgr.ConflictingGuiLessPrograms)
            {
                stringBuilder.AppendLine(process);
            }

            Logger.Instance.LogWarningMessage(stringBuilder.ToString());
            stringBuilder.AppendLine();
            stringBuilder.AppendLine(Resources.MasterSetupSession_AskTerminateRunningProcesses_Hint);
            var result = MessageBoxResult.Cancel;
            if (runningProgsMgr.ConflictingGuiLessPrograms.Any())
            {
                if (Application.Current != null)
                {
                    result = Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessage(stringBuilder.ToString(), Resources.torneTec_Setup,
                        MessageBoxButton.OKCancel, false));
                }
                if (result == MessageBoxResult.Cancel)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Collects the ARP subkeys of older master setup installations that the current DVD
        /// references, keyed by subkey name. First it gathers the release names referenced by the
        /// main ARP entry of each MSI setup on the DVD. It then keeps an uninstall key only if it
        /// passes every filter below in order. Any exception discards partial results and returns a
        /// new empty dictionary.
        /// </summary>
        public Dictionary<string, IArpEntry> FindOldMasterSetupInstallations(bool returnNonUpdateSetups = false)
        {
            var dictSPHistoricalVersions = new Dictionary<string, IArpEntry>();
            try
            {
                var referencedReleases = new List<string>();
                foreach (var setup in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups)
                {
                    var arpMainEntry = ArpHandler.GetMainArpEntry((setup.MainProductCodeS.FormatGuid()));
                    if (arpMainEntry.RegKeyExists) {
                        referencedReleases.AddRange(arpMainEntry.GetReferencedRelasesFromRegistry());
                    }
                }
                // With no referenced releases no installation can match, so the registry scan is
                // skipped.
                if (referencedReleases.Count == 0)
                {
                    Logger.Instance.LogTraceMessage("No referenced releases found");
                    return dictSPHistoricalVersions;
                }
                using (var torneTecArpRootKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall", false))
                {
                    if (torneTecArpRootKey == null)
                    {
                        Logger.Instance.LogErrorMessage("Could not open ARP Registry!");
                        return dictSPHistoricalVersions;
                    }
                    foreach (var arpKey in torneTecArpRootKey.GetSubKeyNames()) /* verify all ARP-entries */
                    {
                        var runningKey = torneTecArpRootKey.OpenSubKey(arpKey, false);
                        if (runningKey != null)
                        {
                            // Same as checking that any value is named torneTecCreated. Only keys
                            // carrying that marker are taken into account.
                            if (!runningKey.GetValueNames().All(valueName => valueName != "torneTecCreated"))
                            { /* ARP key has to be torneTec created !!*/

                                Logger.Instance.LogTraceMessage("Checking " + arpKey);

                                // skip entries which do not have anything to do with the master setup
                                var uninstString = (string) runningKey.GetValue("UninstallString");
                                // Both sides are upper-cased, so an UninstallString that ends in
                                // TORNETEC.MASTERSETUP.EXE --uninstall still matches.
                                if (string.IsNullOrEmpty(uninstString) || !uninstString.ToUpper().Contains("torneTec.MasterSetup.exe".ToUpper()))
                                {
                                    Logger.Instance.LogTraceMessage("Skipping: No Master Setup ARP");
                                    continue;
                                }

                                // The cast expects a string value. A value of another registry
                                // type throws, and the catch below then makes the whole method
                                // return an empty dictionary.
                                var updateSetup = (string) runningKey.GetValue("UpdateSetup");

                                if (!returnNonUpdateSetups)
                                {
                                    // skip entries which do not have anything to do with the update setup
                                    if (string.IsNullOrEmpty(updateSetup) || !updateSetup.Equals("1"))
                                    {
                                        Logger.Instance.LogTraceMessage("Skipping: No UpdateSetup ARP");
                                        continue;
                                    }
                                }
                                var foundName = (string) runningKey.GetValue("DisplayName");
                                if (string.IsNullOrEmpty(foundName))
                                {
                                    Logger.Instance.LogTraceMessage("Skipping: No DisplayName found");
                                    continue;
                                }

                                // List.Contains compares exactly and is case-sensitive, so the
                                // DisplayName must match a referenced release name character for
                                // character.
                                if (!referencedReleases.Contains(foundName))
                                {
                                    Logger.Instance.LogTraceMessage("Skipping: <" + foundName + "> Not in ARP ReferencedReleases of current setup.");
                                    continue;
                                }

                                var foundVersion = (string) runningKey.GetValue("DisplayVersion");
                                if (string.IsNullOrEmpty(foundVersion))
                                {
                                    Logger.Instance.LogTraceMessage("Skipping: No DisplayVersion found");
                                    continue;
                                }

                                var foundMsiVersion = new MsiVersion(foundVersion);
                                Logger.Instance.LogTraceMessage("foundVersion: " + foundMsiVersion);

                                // The DVD version is parsed again for every candidate key; it is
                                // the same value for all of them.
                                var currentMsiVersion = new MsiVersion(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDVersion);
                                Logger.Instance.LogTraceMessage("currentVersion: " + currentMsiVersion);


                                // An entry whose version equals the DVD version is skipped as
                                // well, so only strictly lower versions are kept.
                                if (foundMsiVersion >= currentMsiVersion) {
                                    Logger.Instance.LogTraceMessage("Skipping: DisplayVersion found: " + foundMsiVersion + ", current setup " + currentMsiVersion + " is equal or older");
                                    continue;
                                }
                                // The key name found in the scan is handed to ArpHandler, and the
                                // entry is stored only if that handler also finds its key.
                                var arpEntry = ArpHandler.GetArpEntry(arpKey);
                                if (arpEntry.RegKeyExists)
                                {
                                    Logger.Instance.LogTraceMessage("Found older arp: " + arpKey);
                                    dictSPHistoricalVersions[arpKey] = arpEntry;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("Cold not find old releases. Reason: " + e.Message);
                return new Dictionary<string, IArpEntry>();
            }
            return dictSPHistoricalVersions;
        }

        /// <summary>
        /// Check if all products on Master Setup provide a defaultTargetPath regardless of the installed SPs (means some does not provide a default path)
        /// </summary>
        /// <returns>target path can not be changed</returns>
        public bool IsTargetDirUnchangeable()
        {
            if (!CommandParameters.MsCmdLineStates.Configonly && AllMsArpEntries.Count > 0 && this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup)
            {
                /* Basically we have in case of minor version updates a change from IsMSmp to IsMSp or vice versa. 
                   In WIX this would end in a major upgrade which we don't want */
                return true;
            }
            // With the update case excluded, the result is true only if every product on the DVD
            // has a non-empty DefaultTargetBaseDir. A single product without one makes the result
            // false. A DVD with no products gives true, because All is true on an empty set.
            return this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd.All(cS => !string.IsNullOrEmpty(cS.Value.SetupInfoXml.DefaultTargetBaseDir));
        }

        /// <summary>
        /// Announces the removal step first, then returns -99 for a null, empty or non-existent
        /// path. Otherwise it starts the given executable with uninstall switches and blocks until
        /// it exits, returning the child's exit code. If the process cannot be started or Start
        /// throws, the initial -99 is returned.
        /// </summary>
        public int RunMasterSetupCascadedUninstall(string exeFullPath)
        {
            Logger.Instance.LogInfoMessage(Resources
                .MasterSetupSession_DoInstall_Removing_previous_versions___);
            RaiseInstallationStepChangedBase(new ValueEventArgs(
                $"990#{Resources.torneTec_Setup_2}#{Resources.MasterSetupSession_DoInstall_Removing_previous_versions___}"));

            var code = -99;

            if (string.IsNullOrEmpty(exeFullPath))
                return code;

            if (!File.Exists(exeFullPath))
                return code;

            // EnvironmentVariables only reaches the child when UseShellExecute is false. The child
            // always receives --ignorependingreboot and --noreboot, and --verbose is added only
            // when this session runs verbose.
            var procStartInfo = new ProcessStartInfo
            {
                UseShellExecute = false,
                /* 
                 * when copying files to a network share the Windows OS can not set the attribute "Security,This file came from  another computer..." .
                 * This results in a Windows warning prompt when the Master setup exe is being executed. 
                 * For this situation the environment variable below  is set. This means "suppressing all security checks".
                 */
                EnvironmentVariables = { ["SEE_MASK_NOZONECHECKS"] = "1" },
                FileName = exeFullPath, 
                Arguments =
                CommandParameters.MsCmdLineStates.VerboseCmd
                    ? "--uninstall --ignorependingreboot --noreboot --verbose"
                    : "--uninstall --ignorependingreboot --noreboot"
            };

            try
            {
                Logger.Instance.LogTraceMessage("Executing FileName: <" + procStartInfo.FileName + ">");
                Logger.Instance.LogTraceMessage(
                    "Commandline Arguments: <" + procStartInfo.Arguments + ">");
                using (var process = Process.Start(procStartInfo))
                {
                    if (process != null)
                        {
                            // WaitForExit has no timeout, so a child that never exits blocks this
                            // call indefinitely.
                            process.WaitForExit();
                            code = process.ExitCode;
                        }
                        else
                        {
                            Logger.Instance.LogErrorMessage("Could not create process for: " + procStartInfo.FileName);
                            code = -99;
                        }
                    };
                
            }
            catch (Exception e)
            {
                Logger.Instance.LogWarningMessage("Could not create process for: " + procStartInfo.FileName + " Reason: " + e.Message);
            }
            return code;
        }

        /// <summary>
        /// Passes the value name SetupLock, together with this DVD's SetupLock setting and DvdId,
        /// to the ARP helper and returns its list unchanged. No exception is caught here.
        /// </summary>
        public List<string> FindSetupLocksInstalled()
        {
            var retList = Helper.Registry.Arp.GetSetupLockProducts("SetupLock", this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.SetupLock, this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId);
            return retList;
        }

        /// <summary>
        /// mpc must parse as a Guid and be a key of DsProductSetupsOnDvd; if either step fails, the
        /// exception is caught and an empty string is returned. A result is built only when the
        /// installed ARP version is strictly greater than the product version on the DVD. It joins
        /// the trimmed display name and the installed version with a space. The result is empty
        /// when the product is not installed or is equal or older.
        /// </summary>
        public string FindNewerVersion(string mpc)
        {
            string foundVersion = string.Empty;
            try
            {
                var prodGuid = new Guid(mpc);
                var currentVersion = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[prodGuid].MsiProductVersion;
                var regPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + mpc;
                Logger.Instance.LogTraceMessage("Searching for newer version in ARP: " + regPath);
                var arpEntry = ArpHandler.GetMainArpEntry(mpc);
                if (arpEntry.RegKeyExists)
                {                 
                    var foundProdName = arpEntry.DisplayName.TrimEnd(".msi");
                    var foundMsiVersion = arpEntry.Version;
                    Logger.Instance.LogTraceMessage("installedVersion: " + foundProdName + " " + foundMsiVersion);

                    var currentMsiVersion = new MsiVersion(currentVersion);
                    Logger.Instance.LogTraceMessage("currentVersion: " + foundProdName + " " + currentMsiVersion);

                    // Unlike FindEqualVersion, this uses a strict comparison, so an installed
                    // version equal to the DVD version yields an empty string.
                    if (foundMsiVersion > currentMsiVersion)
                    {
                        foundVersion = foundProdName + " " + foundMsiVersion;
                        
                        Logger.Instance.LogInfoMessage("Newer version found: " + foundVersion);
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Setup " + mpc + " is not installed.");
                }
            }
            catch (Exception)
            {
                foundVersion = string.Empty;
            }

            return foundVersion;
        }

        /// <summary>
        /// Works like FindNewerVersion, but returns the name and version only when the installed
        /// version equals the DVD's MsiProductVersion. A newer, older or missing installation gives
        /// an empty string, and so does a malformed or unknown mpc.
        /// </summary>
        public string FindEqualVersion(string mpc)
        {
            string foundVersion = string.Empty;
            try
            {
                var prodGuid = new Guid(mpc);
                var currentVersion = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[prodGuid].MsiProductVersion;
                var regPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + mpc;
                Logger.Instance.LogTraceMessage(
                    "Searching for equal version in ARP: " + regPath);
                var arpEntry = ArpHandler.GetMainArpEntry(mpc);
                if (arpEntry.RegKeyExists)
                {
                    var foundProdName = arpEntry.DisplayName.TrimEnd(".msi");
                    var foundMsiVersion = arpEntry.Version;
                                       
                    Logger.Instance.LogTraceMessage(
                        "installedVersion: " + foundProdName + " " + foundMsiVersion);

                    var currentMsiVersion = new MsiVersion(currentVersion);
                                        
                    Logger.Instance.LogTraceMessage(
                        "currentVersion: " + foundProdName + " " + currentMsiVersion);

                    if (foundMsiVersion == currentMsiVersion)
                    {
                        foundVersion = foundProdName + " " + foundMsiVersion;

                        Logger.Instance.LogInfoMessage("Equal version found: " + foundVersion);
                    }
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Setup " + mpc + " is not installed.");
                }
            }
            catch (Exception)
            {
                foundVersion = string.Empty;
            }

            return foundVersion;
        }

        /// <summary>
        /// Always uses the first MSI setup in the DVD configuration; an empty MsiSetups list throws
        /// and yields an empty string. It returns the bare installed DisplayVersion, not a name and
        /// version, and only when that version is strictly lower than the DVD product's
        /// DisplayVersion.
        /// </summary>
        public string FindOlderGrVersionInstalled()
        {
            string foundVersion = string.Empty;
            try
            {
                var grCode = this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups[0].MainProductCodeS.FormatGuid();
                var grGuid = new Guid(grCode);
                // DisplayVersion is compared here, whereas FindNewerVersion and FindEqualVersion
                // compare against MsiProductVersion.
                var currentVersion = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[grGuid].DisplayVersion;
                var regPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + grCode;
                Logger.Instance.LogTraceMessage("Searching for older version in ARP: " + regPath);
                using (var regKey = Registry.LocalMachine.OpenSubKey(regPath, false))
                {
                    if (regKey != null)
                    {
                        // The key must carry the torneTecCreated value. Without it, the installed
                        // product counts as not found, even if the key exists.
                        var isDsCreated = regKey.GetValueNames().Any(valueName => valueName == "torneTecCreated");

                        if (isDsCreated)
                        {
                            // Registry presence alone is not enough. ArpMainEntry must also report
                            // its key as existing before the version is read.
                            var arpEntry = new ArpMainEntry(grCode);

                            if (arpEntry.RegKeyExists)
                            {
                                var installedVersion = (string) regKey.GetValue("DisplayVersion");
                                // An empty or missing DisplayVersion leaves the result empty
                                // without comparing versions.
                                if (!string.IsNullOrEmpty(installedVersion))
                                {
                                    var foundMsiVersion = new MsiVersion(installedVersion);
                                    Logger.Instance.LogTraceMessage("installedVersion: " + foundMsiVersion);

                                    var currentMsiVersion = new MsiVersion(currentVersion);
                                    Logger.Instance.LogTraceMessage("currentVersion: " + currentMsiVersion);

                                    if (foundMsiVersion < currentMsiVersion)
                                    {
                                        foundVersion = installedVersion;
                                        Logger.Instance.LogTraceMessage("Older version found: " + foundVersion);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("Setup " + grCode + " is not installed.");
                    }
                } 
            }
            catch (Exception)
            {
                foundVersion = string.Empty;
            }

            return foundVersion;
        }

        #endregion

        /// <summary>
        /// Returns true only for MSI setups whose product code gives a non-empty string from
        /// InternalMsiHelper.GetInstalledProductVersion. Any other SetupKind, or an empty string,
        /// gives false.
        /// </summary>
        private bool CheckUnchangedInstallPath(DsProduct product)
        {
            if (product.SetupInfoXml.SetupKind == SetupKindEnum.MsiSetup)
            {
                var installPath = InternalMsiHelper.GetInstalledProductVersion(product.MsiProductCode);
                if (!string.IsNullOrEmpty(installPath))
                {
                    return true;
                }

            }

            return false;
        }
    }
}
