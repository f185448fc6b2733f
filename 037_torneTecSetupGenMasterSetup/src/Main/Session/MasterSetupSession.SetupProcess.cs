/*
 * Runs one setup sequence for the requested install state and reports its progress and outcome
 * through the base event-raising methods. DoInstall moves through fixed stages: pre-installations
 * or a session save, the Installation Manager install or repair, the product installations, a
 * second session save, cleanup, and then the post-install work. Any stage that fails raises a
 * Failure or Error end event, increments the error count and returns false, but the finally
 * cleanup still runs. SessionState, DeselectedPsInstances and the per-DVD aborted flag carry state
 * between the stages. UninstallOldVersions runs only on a successful Install of an update setup.
 */
using Microsoft.Win32;
using CommandParameters = torneTec.SetupGen.MasterSetup.Core.CommandParameters;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Base.Events;
    using Base.Interfaces;
    using Base.Properties;
    using Core;
    using Core.Entities;
    using Core.Enums;
    using Core.Interfaces;
    using Helper.Errors;
    using Helper.LogFiles;
    using Helper.Registry;
    using Helpers;
    using Helpers.Arp;
    using Helpers.Repair;
    using Logging;
    using AbortState = Helper.Registry.AbortState;
    using FinishStateEnum = Base.Enums.FinishStateEnum;

    /// <summary>
    /// Contains the global states, flags and configuration of torneTec Setup
    /// </summary>
    public partial class MasterSetupSession : Base.Events.MsEvents, IMasterSetupSession
    {
        #region Manage setup process

        /// <summary>
        /// Calls all installations.
        /// </summary>
        /// <returns></returns>
        public bool DoInstall(InstallStateEnum state)
        {
            RaiseInstallationSequenceDisableAbort(new ValueEventArgs(false));

            // Set to true on every call, whatever the outcome; the property has a private setter,
            // so only this class changes it.
            SequenceStartedByUser = true;

            Logger.Instance.LogTraceMessage($"MsInstallState is: {state}");
            // Replaced on every run, so instances recorded by an earlier call are never reverted
            // again.
            DeselectedPsInstances = new List<DsProductSetInstance>();
            // In unattended mode InstallationManagerInvolved is not recalculated and keeps
            // whatever value it already had.
            if (!CommandParameters.MsCmdLineStates.Unattended)
            {
                InstallationManagerInvolved = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.SelectedProductSetsInstancesSessionManagerIncluded.Count > 0;
            }
            try
            {
                Instance.SessionState = state;
                // Pre-installations run only for a full Install without Configonly. With Install
                // plus Configonly, neither this branch nor the next one runs, so no session save
                // happens before the installs.
                if (state == InstallStateEnum.Install && !CommandParameters.MsCmdLineStates.Configonly)
                {
                    // ########### D O  P R E  I N S T A L L A T I O N _ P A C K A G E   S T A R T ##########
                    RaiseInstallationStepChangedBase(new ValueEventArgs(
                        "1#" + Resources.torneTec_Setup_2 + "#" + Resources.Running_preinstallations));
                    Console.WriteLine($"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: {Resources.Running_preinstallations}");

                    // A failure here returns before the Installation Manager or any product is
                    // touched; the finally block still cleans up.
                    if (!PerformPreInstallations())
                    {
                        Logger.Instance.LogErrorMessage(
                            "Could not perform pre installations! torneTec Setup cancels.");
                        RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                        DsErrorState.IncrementErrorCount();
                        return false;
                    }
                }
                else if (InstallStateEnum.Repair != state && InstallStateEnum.Uninstall != state &&
                         !CommandParameters.MsCmdLineStates.Configonly)
                {
                    // Instances that are InstalledAndSelected are saved as
                    // InstalledAndNotSelected. Each one is remembered in DeselectedPsInstances so
                    // it can be restored once the save is done.
                    if (state == InstallStateEnum.Modify)
                    {
                        // temporary set installed-selected-instances to installed-not-selected
                        foreach (DsProductSet set in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                        {
                            foreach (DsProductSetInstance instance in set.DsProductSetInstances)
                            {
                                if (instance.SelectionState == SelectionStateEnum.InstalledAndSelected)
                                {
                                    Logger.Instance.LogTraceMessage($"DeselectedPsInstances: Temporary before save: set {instance.UiName} ({instance.InstanceId}) to SelectionState: SelectionStateEnum.InstalledAndSelected");
                                    DeselectedPsInstances.Add(instance);
                                    instance.SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                                }
                            }
                        }
                    }
                    // If this save fails, the method returns before the restore loop below. The
                    // temporarily deselected instances then stay InstalledAndNotSelected in
                    // memory.
                    if (!SerializeInstallSession())
                    {
                        Logger.Instance.LogErrorMessage(
                            "Could not serialize install session! torneTec Setup cancels.");
                        RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                        DsErrorState.IncrementErrorCount();
                        return false;
                    }

                    // Restores the in-memory selection, so only the saved session holds the
                    // deselected state.
                    if (state == InstallStateEnum.Modify)
                    {
                        foreach (DsProductSetInstance instance in DeselectedPsInstances)
                        {
                            Logger.Instance.LogTraceMessage($"DeselectedPsInstances: Revert after save: {instance.UiName} ({instance.InstanceId}) to SelectionState = SelectionStateEnum.InstalledAndNotSelected");
                            instance.SelectionState = SelectionStateEnum.InstalledAndSelected;
                        }
                    }
                }

                String currentTask = Resources.Statustext_Running_installations;
                Logger.Instance.LogTraceMessage(currentTask);
                Console.WriteLine($"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: {currentTask}");
                RaiseInstallationStepChangedBase(new ValueEventArgs("0#" + Resources.torneTec_Setup_2 + "#" + currentTask));

                // The repair node is created only for Repair. The finally block removes it on
                // every path, including returns and exceptions.
                if (InstallStateEnum.Repair == state && !CommandParameters.MsCmdLineStates.Configonly)
                {
                    RepairOptimization.CreateRepairNode();
                }

                // SessionState was set to state above, so this is true only if the run was started
                // with Abort or the state has been changed to Abort since then. It returns true,
                // skips all later stages and still runs the finally cleanup.
                if (SessionState == InstallStateEnum.Abort)
                {
                    Logger.Instance.LogWarningMessage("Setup canceled by user.");
                    return true;
                }

                // This one flag gates the product installations and is later reused to hold their
                // result, so a false value at the end means either stage failed.
                Boolean execPerformProductInstallations = true;

                if (!CommandParameters.MsCmdLineStates.Configonly)
                {
                    // Install / repair the Installation Manager
                    if (InstallStateEnum.Repair == state || state == InstallStateEnum.Install)
                    {
                        currentTask = state == InstallStateEnum.Install
                            ? Resources.MasterSetupSession_PerformPreInstallations_Installing_torneTec_Installation_Manager___
                            : Resources.MasterSetupSession_DoInstall_Repairing_torneTec_Installation_Manager___;

                        Logger.Instance.LogTraceMessage(currentTask);
                        RaiseInstallationStepChangedBase(new ValueEventArgs("1#" + Resources.torneTec_Setup_2 + "#" + currentTask));

                        // A failed manager install does not return at once. It marks the DVD as
                        // AbortedCritical and skips the product installations, so the run ends
                        // through the failure branch below, after the second session save.
                        if (!InstallInstallationManager(state))
                        {
                            Logger.Instance.LogErrorMessage("Could not install torneTec Installation Manager. Cancelling product installation. torneTec Setup cancels");
                            RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                            DsErrorState.IncrementErrorCount();

                            //if installation failed, abort
                            AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId,
                                                        AbortState.AbortedCritical);
                            execPerformProductInstallations = false;
                        }

                        // Raised whether or not the manager install succeeded.
                        RaiseInstallationStepChangedBase(new ValueEventArgs("5#" + Resources.torneTec_Setup_2 + "#" + currentTask));
                    }
                }

                if (execPerformProductInstallations)
                {
                    // P R O D U C T   I N S T A L L A T I O N S
                    SessionState = state;
                    execPerformProductInstallations = PerformProductInstallations();
                }

                // The second save happens for Install and Modify (and other states not excluded
                // here), even after a failure or abort in the product stage.
                if (InstallStateEnum.Uninstall != state && InstallStateEnum.Repair != state && !CommandParameters.MsCmdLineStates.Configonly)
                {
                    // Any aborted flag with a numeric value above zero counts as an abort. For
                    // Modify, the instances deselected for the first save are put back to
                    // InstalledAndNotSelected before the selection is refreshed.
                    if ((int) AbortedFlags.GetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) > 0 && state == InstallStateEnum.Modify)
                    {
                        foreach (DsProductSetInstance instance in DeselectedPsInstances)
                        {
                            Logger.Instance.LogTraceMessage("DeselectedPsInstances: Revert after canceled " + instance.UiName + " (" + instance.InstanceId + ")");
                            instance.SelectionState = SelectionStateEnum.InstalledAndNotSelected;
                        }
                    }
                    RefreshSelectionStateAfterInstall();
                    // This save failure is reported as Error rather than Failure and also writes a
                    // global log entry before returning.
                    if (!SerializeInstallSession())
                    {
                        Logger.Instance.LogErrorMessage("Error serializing install session! torneTec Setup cancels.");
                        DsErrorState.IncrementErrorCount();
                        RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Error));
                        // writer global logfile
                        DsGlobalLog.CreateGlobalLogEntry(
                            InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '),
                            Resources.torneTec_Setup, SessionState.ToString(),
                            InstallSession.InstallSessionFinalLogDir);
                        return false;
                    }
                }

                // Reached after the second save when the manager install or the product
                // installations failed.
                if (!execPerformProductInstallations)
                {
                    RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));
                    DsErrorState.IncrementErrorCount();
                    // writer global logfile
                    DsGlobalLog.CreateGlobalLogEntry(
                        InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '),
                        Resources.torneTec_Setup, SessionState.ToString(),
                        InstallSession.InstallSessionFinalLogDir);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Error calling installations! Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage(ex.StackTrace);
                DsErrorState.IncrementErrorCount();
                RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Error));
                // writer global logfile
                DsGlobalLog.CreateGlobalLogEntry(
                    InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '),
                    Resources.torneTec_Setup, SessionState.ToString(), InstallSession.InstallSessionFinalLogDir);
                return false;
            }
            finally
            {
                // Runs on every exit from the try block. It deletes the *_config.xml files in
                // MsDataDir and removes the repair node.
                Helpers.Filesystem.DeleteFilesByExtensionName(MsDataDir, "*_config.xml");
                RepairOptimization.RemoveRepairNode();

                // Remove registry key SOFTWARE\\torneTec\\torneTec Master Setup if empty
                using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (var sfw = hklm.OpenSubKey(@"SOFTWARE\torneTec\torneTec Master Setup", true))
                    {
                        // DeleteSubKey throws when subkeys remain, so the key is deleted only when
                        // it has no subkeys and no values. A missing key gives null and nothing is
                        // done.
                        if (sfw != null && sfw.SubKeyCount == 0 && sfw.ValueCount < 1)
                        {
                            hklm.DeleteSubKey(@"SOFTWARE\torneTec\torneTec Master Setup");
                        }
                    }
                }
            }

            // Only reached on the success or abort-free path, because every failure returns inside
            // the try block.
            if (InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup && Instance.SessionState == InstallStateEnum.Install)
            {
                UninstallOldVersions();
            }

            Console.WriteLine($"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: {Resources.Installation_ended}");

            //writer global logfile
            DsGlobalLog.CreateGlobalLogEntry(
                InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '),
                Resources.torneTec_Setup, SessionState.ToString(), InstallSession.InstallSessionFinalLogDir);
            // The Success end event is raised before the backup check, the abort check and the
            // post-install commands. A later abort event can therefore follow a Success event.
            RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Success));
            RaiseInstallationStepChangedBase(new ValueEventArgs(String.Format("{0}{1}{2}{3}Performing post install ...",
                                                                               990, "#",
                                                                              Resources.torneTec_Setup_2, "#")));


            BackupFolderCheck();

            if (SessionState == InstallStateEnum.Abort || (SessionState == InstallStateEnum.AbortRestart))
            {
                RaiseInstallationSequenceAborted();
            }

            // ########### D O  P O S T  I N S T A L L A T I O N > C O M M A N D S  S T A R T ##########
            int i = InstallSession.DsBootStrapperSessions.Count(curBsSession => curBsSession.InstallSkipped);
            // Post-install commands need RunPostInstall, no Abort or AbortRestart state, and zero
            // skipped sessions. For example, 1 skipped session out of 3 gives i = 1, and the
            // commands are not run.
            if (RunPostInstall && SessionState != InstallStateEnum.Abort &&
                SessionState != InstallStateEnum.AbortRestart && i == 0)
            {
                PerformPostInstallCommands();
            }
            RaiseInstallationStepChangedBase(new ValueEventArgs(String.Format("{0}{1}{2}{3}Finalizing ...",
                                                                                1000,
                                                                                "#", Resources.torneTec_Setup_2, "#")));
            return true;
        }
        public bool SequenceStartedByUser { get; private set; }

        /// <summary>
        /// For each old entry, this cuts the executable path out of its uninstall string and runs a
        /// cascaded uninstall with it. Entries whose string is blank or lacks the executable name
        /// are skipped. A non-zero return code only logs a warning, and the loop goes on.
        /// </summary>
        private void UninstallOldVersions()
        {
            const string uninstallString = "torneTec.MasterSetup.exe";
            var entries = UpdateMsArpEntries;
            Logger.Instance.LogTraceMessage($"Number of old installations found: {entries.Count}");
            foreach (var entry in entries)
            {
                Logger.Instance.LogTraceMessage($"Uninstalling " + entry.Value.RegistryKeyName + "...");
                var uninstallE = entry.Value;
                var us = uninstallE.UninstallString;
                if (string.IsNullOrWhiteSpace(us))
                {
                    Logger.Instance.LogTraceMessage("Uninstall string is null or empty! Setup: " + entry.Value.RegistryKeyName + " - ignoring");
                    continue;
                }

                // Leading whitespace is removed before the search, so the cut path does not start
                // with blanks.
                us = us.TrimStart();

				// The executable name is found regardless of case, at its first occurrence.
				int i = us.IndexOf(uninstallString, StringComparison.OrdinalIgnoreCase);

                if (i < 0)
                {
                    Logger.Instance.LogTraceMessage("Could not find " + uninstallString + " in uninstall string: " + us + " of Setup: " + entry.Value.RegistryKeyName + " - ignoring");
                    continue;
                }

                // The executable path is cut just after the file name, so any arguments or quoting
                // after it are dropped. For example, "  C:\S\torneTec.MasterSetup.exe /x" becomes
                // "C:\S\torneTec.MasterSetup.exe". A quote character before the path is dropped too.
                var path = us.Substring(0, i + uninstallString.Length).TrimStart('"');
                // Called once per usable entry; a failure does not stop the loop or change what
                // the method reports.
                var ret = RunMasterSetupCascadedUninstall(path);
                if (ret != 0)
                {
                    Logger.Instance.LogWarningMessage($"Could not uninstall {entry.Value.RegistryKeyName}: Return value was {ret}.");
                }
                else
                {
                    Logger.Instance.LogTraceMessage("Uninstalling " + entry.Value.RegistryKeyName + " successfully finished.");
                }

                // The log directory is only written to the trace log; nothing here reads from it.
                string resultDir;
                var commonFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                try
                {
                    // Path.Combine can throw on characters that are invalid in a path, such as a
                    // key name containing one. In that case the log hint falls back to the common
                    // application data folder itself.
                    resultDir = Path.Combine(commonFolder, "torneTec", entry.Value.RegistryKeyName, "torneTecMainSetup");
                }
                catch (Exception)
                {
                    resultDir = commonFolder;
                }
                Logger.Instance.LogTraceMessage("See Master Setup logfile for details: <" + resultDir + ">");
            }
        }

        #endregion Manage setup process
    }
}
