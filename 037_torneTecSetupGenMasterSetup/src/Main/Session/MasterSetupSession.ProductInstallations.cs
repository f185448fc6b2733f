/*
 * Runs the product-installation phase of a setup session, along with the steps before it and the
 * failure reporting after it. PerformProductInstallations prepares bootstrapper sessions for the
 * current SessionState, appends any removal sessions, sorts them and runs each one in order. While
 * it runs, it reports progress to the frontend through status strings of the form
 * "progress#title#text". It shares bsSessionIndex, BootStrapperToExecuteCount and the registry
 * abort flag with its helpers, which pick the action text, decide skips and restore ARP reference
 * data. PerformPreInstallations creates the target directory, installs the master setup, creates
 * the release ARP entry and writes the session file. BackupFolderCheck reports backup folders
 * listed in a file and then deletes that file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Base.Properties;
using torneTec.SetupGen.MasterSetup.Base.Release;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.Dialog;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    /// <summary>
    /// Provides access to the current setup session.
    /// </summary>
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        /// <summary>
        /// Performs the installation of the products
        /// </summary>
        /// <returns></returns>
        private bool PerformProductInstallations()
        {
            // Progress 10 marks the preparation step; the per-session progress computed later adds
            // the same offset of 10, so the bar does not move backwards.
            RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("{0}{1}{2}{3}{4}", 10, "#", Resources.torneTec_Setup_2, "#", "Preparing installations ...")));

            // Only a nonzero bootstrapper result or a skip decision clears this flag, and the loop
            // keeps going after a failure, so every remaining session is still attempted and the
            // outcome is decided after the loop.
            bool success = true;
            // A guard is evaluated only when its constant matches, so preparation runs once for
            // the current state; a state with no case, such as Abort, skips preparation entirely.
            switch (SessionState)
            {
                // A case guard like this matches only when preparation fails; on success the
                // switch falls out with no action. Install, Modify, Uninstall and Analyze share the
                // same preparation, while Repair uses its own preparation and its own error path.
                case InstallStateEnum.Install when !this.PrepareBootStrapperInstallModify():
                case InstallStateEnum.Modify when !this.PrepareBootStrapperInstallModify():
                case InstallStateEnum.Uninstall when !this.PrepareBootStrapperInstallModify():
                case InstallStateEnum.Analyze when !this.PrepareBootStrapperInstallModify():
                    Logger.Instance.LogErrorMessage(string.Format("Error preparing BootStrapper ({0}).", SessionState));
                    return false;
                // Repair has no guard, so it is always entered; a successful repair preparation
                // falls through to the break.
                case InstallStateEnum.Repair:
                    if (!this.PrepareBootStrapperRepair())
                    {
                        Logger.Instance.LogErrorMessage(string.Format("Error preparing BootStrapper ({0}).", SessionState));
                        return false;
                    }

                    break;
            }

            // Check the sufficiency.
            if (this.InstallSession.DsBootStrapperSessions == null || !this.InstallSession.DsBootStrapperSessions.Any())
            {
                // Reached when preparation left the list null or empty; with no sessions there is
                // nothing to run, so the phase fails before any config file is touched.
                Logger.Instance.LogErrorMessage(string.Format("No DsBootStrapperSessions missing ({0}).", SessionState));
                return false;
            }

            // Clear the configuration files on the installation media.
            bool success2 = ClearBsConfigFiles();
            // A failure here ends the phase before any bootstrapper is configured or run, without
            // the error events raised at the end of this method.
            if (!success2)
            {
                return false;
            }

            InitUserInputFirstRun(true);

            // Check product sets
            if (SessionState == InstallStateEnum.Install || (InstallStateEnum.Analyze == SessionState))
            {
                // Only Install and Analyze need a selection; Modify, Repair and Uninstall continue
                // even when no product set is selected.
                if (!GetSelectedProductSets().Any())
                {
                    Logger.Instance.LogErrorMessage("No ProductSet selected!");
                    return false;
                }
            }

            // Add additional BS sessions.
            List<DsBootStrapperSession> removalSessions = new List<DsBootStrapperSession>();

            // Removal sessions are collected in a separate list because adding to
            // DsBootStrapperSessions while enumerating it would make the List enumerator throw
            // InvalidOperationException.
            foreach (DsBootStrapperSession item in this.InstallSession.DsBootStrapperSessions)
            {
                DsBootStrapperSession removalSession = item.RefreshInstallAction(true, InstallStateEnum.Repair == Instance.SessionState);

                if (removalSession != null)
                {
                    removalSessions.Add(removalSession);
                }
            }

            // The forecast counts only sessions flagged CountForProgress, so removal sessions
            // affect progress only if they carry that flag; this count is the divisor used for
            // progress and the target for disabling abort.
            this.InstallSession.DsBootStrapperSessions.AddRange(removalSessions);
            this.BootStrapperToExecuteCount = this.InstallSession.DsBootStrapperSessions.Count(curBsSession => curBsSession.CountForProgress);

            Logger.Instance.LogTraceMessage($"Forecast of BootStrapper sessions count: {this.BootStrapperToExecuteCount}");

            // Flags.
            bool aborted = false;

            // Read access from Registry Aborted flag
            if (AbortedFlags.GetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) > AbortState.NotAborted)
            {
                aborted = true;

                // Reset flag unless the session is being aborted.
                if (this.SessionState != 
                    InstallStateEnum.Abort) 
                {
                    // Clearing the flag keeps the next run from seeing this abort again, while a
                    // session that is itself aborting keeps the flag set.
                    AbortedFlags.SetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.NotAborted);
                }
            }

            Logger.Instance.LogTraceMessage($"MasterSetupSession.Instance.SessionState: {SessionState}");

            Logger.Instance.LogTraceMessage("Begin performing BootStrapper.");
            RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("{0}{1}{2}{3}{4}", 10, "#", Resources.torneTec_Setup_2, "#", Resources.Statustext_Running_installations)));

            // The sort must come after the removal sessions are appended; otherwise they would
            // stay at the end of the list.
            this.InstallSession.DsBootStrapperSessions.Sort(); // Ensures that the removal sessions come first.

            // Counts only sessions with a known action, so sessions whose action stays Unknown
            // neither advance progress nor trigger the abort lock.
            this.bsSessionIndex = 0;

            foreach (DsBootStrapperSession curBsSession in this.InstallSession.DsBootStrapperSessions)
            {
                // Check whether user has cancelled.
                if (this.SessionState == InstallStateEnum.Abort)
                {
                    // Abort.
                    Logger.Instance.LogWarningMessage("Setup canceled by user.");
                    // Cancellation is not treated as a failure: the remaining sessions are not
                    // run, and the Modify cancel and pending-reboot checks after the loop are
                    // skipped.
                    return true;
                }

                Logger.Instance.LogTraceMessage($"################################## Start curBsSession.InstanceGuid: {curBsSession.InstanceGuid} ##################################");
                // Passing false refreshes the action just before this session runs and discards
                // the returned value, so no new removal session is added while the list is being
                // enumerated.
                curBsSession.RefreshInstallAction(false, InstallStateEnum.Repair == Instance.SessionState);
                Logger.Instance.LogTraceMessage($"curBsSession.BsInstallAction: {curBsSession.BsInstallAction}");
                Logger.Instance.LogTraceMessage($"curBsSession.NotOnMedia: {curBsSession.NotOnMedia}");

                // Check if products are already installed.
                if (curBsSession.BsInstallAction != BsInstallActionEnum.Unknown)
                {
                    this.bsSessionIndex++;
                    // The abort button is locked exactly when this is the last counted session;
                    // with a forecast of 3, the first two sessions send false and the third sends
                    // true.
                    this.RaiseInstallationSequenceDisableAbort(this.BootStrapperToExecuteCount.CompareTo(bsSessionIndex) == 0
                        ? new ValueEventArgs(true)
                        : new ValueEventArgs(false));

                    // Running programs are checked again before each session with a known action;
                    // a failure stores AbortedReboot and ends the phase at once, skipping the
                    // remaining sessions and the final checks.
                    if (!CheckRunningPrograms())
                    {
                        Logger.Instance.LogErrorMessage("CheckRunningPrograms found running programs that must be closed before running installations!");

                        // Check for answer of user to close running programs.
                        if (!MsCmdLineStates.Unattended)
                        {
                            Logger.Instance.LogWarningMessage("User discarded closing running programs!");
                            Logger.Instance.LogWarningMessage("torneTec Setup cancels!");
                        }

                        AbortedFlags.SetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.AbortedReboot);

                        return false;
                    }
                }

                string setupAction = this.ActionTypeDescription(curBsSession.BsInstallAction);
                string setupUiName = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode].SetupInfoXml.DisplayName;

                // During an install run, an uninstall step for an upgradable product shows the
                // display name from the ARP main entry of that product code instead of the one
                // from the setup info on the media.
                if (this.SessionState == InstallStateEnum.Install 
                    && curBsSession.BsInstallAction == BsInstallActionEnum.Uninstall 
                    && curBsSession.IsUpgradable)
                {
                    // Privilege the new product display name.
                    IArpMainEntry mainEntry = this.ArpHandler.GetMainArpEntry(curBsSession.MainProductCode.FormatGuid());
                    setupUiName = mainEntry.DisplayName;
                }

                // Breakup for non-user runtime installation actions.
                // Values like 41 point out leading to 100 % overall progress.
                string disableStatusLabel = "0#" + Resources.torneTec_Setup_2 + "#" + setupAction + " " + setupUiName + " ...";
                // Sessions whose action stays Unknown report the current overall progress
                // unchanged; sessions with a known action get a computed value below.
                string progressValue = $"{MsProgress.CurrentOverAllProgress}#{Resources.torneTec_Setup_2}#{setupAction} {setupUiName} ...";

                if (curBsSession.BsInstallAction != BsInstallActionEnum.Unknown)
                {
                    // Integer arithmetic: with 80 reserved, 3 counted sessions and index 2, the
                    // result is 80 / 3 = 26, then 26 * 2 + 10 = 62. A zero count or index gives 0,
                    // which avoids division by zero.
                    int partSum = this.BootStrapperToExecuteCount == 0 || this.bsSessionIndex == 0 ? 0 : (MsProgress.ProgressAllSetupsReserved / this.BootStrapperToExecuteCount) * this.bsSessionIndex + 10;
                    progressValue = $"{partSum}#{Resources.torneTec_Setup_2}#{setupAction} {setupUiName} ...";
                }

                // Raise an event to show the frontend something is going to happen.
                RaiseInstallationStepChangedBase(new ValueEventArgs(disableStatusLabel));

                Logger.Instance.LogTraceMessage("====================== " + disableStatusLabel + " ======================");

                // A skipped session has already advanced bsSessionIndex, but it gets no config
                // file, no bootstrapper run and no progress event; success may be cleared through
                // the ref argument.
                if (this.EvaluateSkipCondition(curBsSession, setupUiName, ref success))
                {
                    continue;
                }

                // Writes the config file for this one session from the user input, the release
                // media and the data directory, right before that session runs.
                bool writeCfgOk = curBsSession.WriteBsConfigFile(
                    this.InstallSession.DsUserInputProducts,
                    this.InstallSession.DsReleaseDvd,
                    this.MsDataDir);

                if (!writeCfgOk)
                {
                    Logger.Instance.LogErrorMessage("Error writing BS config files.");

                    // This return also skips the failure logging and error events at the end of
                    // the method.
                    return false;
                }

                Logger.Instance.LogTraceMessage(
                    $"Calling PerformBootStrapper for <{setupUiName}>: MainProductCode: <{curBsSession.MainProductCode}>, Instance Guid: <{curBsSession.InstanceGuid}>, BsInstallAction: {curBsSession.BsInstallAction}");

                // The result is kept on the session because CollectFailedProductSets later selects
                // failed sessions by a nonzero InstallActionResult.
                curBsSession.InstallActionResult = this.PerformBootStrapper(curBsSession, aborted);

                // To know later in failure state.
                if (curBsSession.InstallActionResult != 0)
                {
                    success = false;
                }

                // Problem with standalone ARP entries (kb09470, kb09480)
                this.RestoreOldArpValues(curBsSession, removalSessions);

                Logger.Instance.LogTraceMessage("Finished performing BootStrapper.");

                RaiseInstallationStepChangedBase(new ValueEventArgs(progressValue));
            }

            // Cancel the installation in case of an aborted modification.
            if (SessionState == InstallStateEnum.Modify && (AbortedFlags.GetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) > AbortState.NotAborted))
            {
                CancelInstall();
            }

            // Check for pending reboot.
            // Analyze PendingReboot flag from Registry.
            if (RebootRequired.CheckIsPreviousRebootRequiredEx() > 0)
            {
                RaiseInstallationRebootRequired();
            }

            if (success)
            {
                return true;
            }

            Logger.Instance.LogErrorMessage("Error calling installations!");

            // The error count rises once per failed phase, not once per failed session.
            DsErrorState.IncrementErrorCount();

            // When no product set is selected, as can happen in Modify or Repair runs, the list is
            // empty and no per-set lines are logged.
            List<string> productSetUiNames = CollectFailedProductSets();

            // Write warning lines for all affected ProductSets
            foreach (var failedProductSetUiName in productSetUiNames)
            {
                Logger.Instance.LogErrorMessage("BootStrapper error for " + this.productString + ": " + failedProductSetUiName);
                Logger.Instance.LogErrorMessage("It is recommended to repair " + this.productString + ": " + failedProductSetUiName);
            }

            // Inform the Frontend that a problem happened
            this.RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Error));

            // Raise this event only if this session is an Modification session
            if (SessionState == InstallStateEnum.Modify ||
                ((SessionState == InstallStateEnum.Repair) && StartupAbortedState))
            {
                // Inform the Frontend that a problem happened
                RaiseInstallationSequenceAborted();
            }

            return false;
        }

        /// <summary>
        /// Restores the former ARP entries for uninstalled modules and adds not displayed ProductSets for multiple uninstalletions.
        /// </summary>
        /// <param name="curBsSession">Session for the current module.</param>
        /// <param name="removalSessions">List of all Removal sessions.</param>
        internal void RestoreOldArpValues(DsBootStrapperSession curBsSession, List<DsBootStrapperSession> removalSessions)
        {
            // FirstOrDefault over key/value pairs returns a default pair when nothing matches, and
            // its Value is null, which the check below handles.
            IArpMainEntry originalEntry = this.OriginalBootStrapperArpEntries
                .FirstOrDefault(b => b.Key == curBsSession.MainProductCode).Value;

            Logger.Instance.LogTraceMessage($"originalEntry Properties before Adding stuff: {originalEntry}");

            // The lambda's action check does not depend on s, so this requires the current session
            // to be an Install and any removal session to share its main product code, meaning the
            // product was removed and is now being installed again.
            if (originalEntry != null && removalSessions.Any(s => s.MainProductCode == curBsSession.MainProductCode && curBsSession.BsInstallAction == BsInstallActionEnum.Install))
            {
                // Format "B" gives the braced GUID form used to look up the ARP entry written by
                // the just-finished install.
                IArpMainEntry bsArpEntry = this.ArpHandler.GetMainArpEntry(curBsSession.MainProductCode.ToString("B"));

                Logger.Instance.LogTraceMessage($"bsArpEntry Properties before Adding stuff: {bsArpEntry}");

                // Only add back the data from the previous entry, which means, that the removalList is not empty.
                Logger.Instance.LogTraceMessage("Found a removal session for this ARP entry. Restoring old values.");

                // Each release referenced by the old entry is written back to the new entry in the
                // registry.
                foreach (string s in originalEntry.ReferencedReleaseList)
                {
                    bsArpEntry.SetReferencedReleaseToRegistry(s);
                }

                foreach (KeyValuePair<string, int> featureRefCount in originalEntry.FeatureRefCounts)
                {
                    Logger.Instance.LogTraceMessage($"Original entry for {featureRefCount.Key} had {featureRefCount.Value} refCounts.");

                    // The original entry has to be examined, otherwise ARP counters stay incorrect.
                    for (int i = 0; i < featureRefCount.Value; i++)
                    {
                        bsArpEntry.IncrementFeatureRefCountRegistry(featureRefCount.Key);
                    }
                }

                // Re-read so the trace below shows the registry state after the writes, not the
                // cached object.
                bsArpEntry = this.ArpHandler.GetMainArpEntry(curBsSession.MainProductCode.ToString("B"));

                Logger.Instance.LogTraceMessage($"bsArpEntry Properties after Adding stuff:{bsArpEntry}");
            }
        }

        /// <summary>
        /// Evaluates whether to continue with this step of execution.
        /// </summary>
        /// <param name="curBsSession">The current setup session</param>
        /// <param name="setupUiName">The UI name of the setup</param>
        /// <param name="success">Flags for whether to continue.</param>
        /// <returns>Whether to skip furthe execution</returns>
        private bool EvaluateSkipCondition(DsBootStrapperSession curBsSession, string setupUiName, ref bool success)
        {
            // Only the Modify action can lead to a skip; every other action returns false and runs
            // normally.
            switch (curBsSession.BsInstallAction)
            {
                case BsInstallActionEnum.Modify:
                    // A Modify run started without a DVD root has no source media, so the features
                    // of this product cannot be removed.
                    if (string.IsNullOrEmpty(MsCmdLineStates.Dvdroot) && InstallStateEnum.Modify == SessionState)
                    {
                        Logger.Instance.LogErrorMessage(
                            $"Skipping PerformBootStrapper for <{setupUiName}>: MainProductCode: <{curBsSession.MainProductCode}>, Instance Guid: <{curBsSession.InstanceGuid}>, BsInstallAction: {curBsSession.BsInstallAction}");

                        // Newlines in the ARP name are replaced with spaces so each message stays
                        // on one log line.
                        Logger.Instance.LogErrorMessage(
                            "Installation source media is required to uninstall the features of <" + setupUiName + ">. Start torneTec Setup from installation source of <" +
                            this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ') +
                            "> containing <" + setupUiName + "> and select Uninstall in welcome dialog.");
                        Logger.Instance.LogErrorMessage(
                            "Uninstall of " + this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ') + " incomplete!");
                        curBsSession.InstallSkipped = true;
                        success = false;
                        // Storing AbortedReboot here is what makes PerformProductInstallations
                        // call CancelInstall after the loop during a Modify run.
                        AbortedFlags.SetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.AbortedReboot);

                        return true;
                    }
                    else if (curBsSession.NotOnMedia)
                    {
                        Logger.Instance.LogErrorMessage(
                            $"Skipping PerformBootStrapper for <{setupUiName}>: MainProductCode: <{curBsSession.MainProductCode}>, Instance Guid: <{curBsSession.InstanceGuid}>, BsInstallAction: {curBsSession.BsInstallAction}");
                        Logger.Instance.LogErrorMessage(
                            "Installation source is not on media <" + MsCmdLineStates.Dvdroot + "> to uninstall the features of <" + setupUiName + ">. Start torneTec Setup from merged installation source of <" +
                            this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ') +
                            "> containing <" + setupUiName + "> and select Uninstall in welcome dialog.");
                        Logger.Instance.LogErrorMessage(
                            "Uninstall of " + this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ') +
                            " incomplete!");
                        curBsSession.InstallSkipped = true;
                        success = false;
                        AbortedFlags.SetAbortedFlag(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.AbortedReboot);
                        return true;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Converts the given BsInstallActionEnum into a human-readable string.
        /// </summary>
        /// <param name="curBsSession"></param>
        /// <returns></returns>
        [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1503:CurlyBracketsMustNotBeOmitted", Justification = "Optimisation.")]
        private string ActionTypeDescription(BsInstallActionEnum curBsSession)
        {
            switch (curBsSession)
            {
                case BsInstallActionEnum.Install:
                    return "Installing";
                case BsInstallActionEnum.Modify:
                    return "Modifying";
                case BsInstallActionEnum.Repair:
                    return "Repairing";
                case BsInstallActionEnum.Uninstall:
                    return "Uninstalling";
            }

            // Unknown and any other value not listed fall through to "Analyzing".
            return "Analyzing";
        }

        /// <summary>
        /// If backup path is not empty hand it over to the user.
        /// </summary>
        private void BackupFolderCheck()
        {
            // Reset first so the list is empty, not stale, when the backup file is missing.
            this.BackupFolders = new List<string>();
            Logger.Instance.LogTraceMessage("Checking backup folders.");

            if (File.Exists(BackupFolderFile))
            {
                string[] lines = File.ReadAllLines(BackupFolderFile, Encoding.UTF8);

                this.BackupFolders = new List<string>(lines);

                // Remove duplicates and empty lines.
                this.BackupFolders = this.BackupFolders.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
            }

            if (this.BackupFolders?.Count > 0)
            {
                // Raise event so that dialog can be shown in Quiet mode.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Resources.MasterSetupSession_BackupFolderCheck_1);
                sb.AppendLine(Resources.MasterSetupSession_BackupFolderCheck_2);
                sb.AppendLine();
                sb.AppendLine(Resources.MasterSetupSession_BackupFolderCheck_3);
                sb.AppendLine();
                foreach (string line in this.BackupFolders)
                {
                    // To support multiline text in the dilaog (see GH#586).
                    sb.AppendLine(line);
                }

                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine(Resources.MasterSetupSession_BackupFolderCheck_4);
                sb.AppendLine(Resources.MasterSetupSession_BackupFolderCheck_5);

                Logger.Instance.LogInfoMessage(sb.ToString());

                // The message is always logged, but the dialog appears only in an interactive run
                // that is not set to shut down and has a WPF application; Dispatcher.Invoke blocks
                // until the dialog is closed.
                if (!MsCmdLineStates.Unattended
                    && !this.InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished
                    && Application.Current != null)
                {
                    Application.Current.Dispatcher.Invoke(() => DsModernDialog.ShowMessageScrollable(sb.ToString(), Resources.torneTec_Setup, MessageBoxButton.OK));
                }
            }

            // BackupFolderFile should always be deleted. It is only needed until repair/uninstall/install is done.
            // If the user backuped the files and closes torneTec Setup after that, there is no need to call it again for backupFolders.
            if (File.Exists(BackupFolderFile))
            {
                // File.Delete throws on read-only files, so the attributes are reset first.
                File.SetAttributes(BackupFolderFile, FileAttributes.Normal);
                File.Delete(BackupFolderFile);
            }
        }

        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Improves readability.")]
        private List<string> CollectFailedProductSets()
        {
            // Collect ProductSet ui names.
            List<string> failedProductSetUiNames = new List<string>();

            // Each failed session matches every selected product set that has a feature with the
            // same main product code, so one set can be added several times.
            foreach (DsBootStrapperSession failedBootStrapperSession in this.InstallSession.DsBootStrapperSessions.Where(failedBootStrapperSession => failedBootStrapperSession.InstallActionResult != 0))
            {
                foreach (DsProductSet productSet in this.GetSelectedProductSets())
                {
                    foreach (DsProductFeature feature in productSet.DsProductFeatures)
                    {
                        if (feature.MainProductCode.Equals(failedBootStrapperSession.MainProductCode))
                        {
                            failedProductSetUiNames.Add(productSet.UiName);
                        }
                    }
                }
            }

            // Remove duplicates.
            List<string> filteredProductSetUiNames = failedProductSetUiNames.Distinct().ToList();
            return filteredProductSetUiNames;
        }

        /// <summary>
        /// Reports a failure to the frontend without running anything: it shows status progress 0,
        /// locks abort, counts one error and raises Failure. It always returns false, so callers
        /// can return its result directly.
        /// </summary>
        public bool DoFailure()
        {
            RaiseInstallationStepChangedBase(new ValueEventArgs(
                "0#" + Resources.torneTec_Setup_2 + "#" + Resources.MasterSetupSession_DoInstall_Preparing_installations___));

            RaiseInstallationSequenceDisableAbort(new ValueEventArgs(true));

            DsErrorState.IncrementErrorCount();

            // Inform the frontend that a problem happened
            RaiseInstallationSequenceEndedBase(new ValueEventArgs(FinishStateEnum.Failure));

            return false;
        }

        /// <summary>
        /// Performs the installation of torneTec Master Setup for the related DVD.
        /// </summary>
        /// <returns></returns>
        private bool PerformPreInstallations()
        {
            // The directory must exist first because every later step writes into it.
            bool success = CreateTargetMasterSetupDir(this.InstallSession.MasterSetupTargetDir);

            if (!success)
            {
                return false;
            }

            // Initialize with same dir structure - we can use the same methods (e.g. SerializeInstallSession) to save the file.
            this.InstallSessionDataFile = Path.Combine(this.InstallSession.MasterSetupTargetDir, "InstallSessionData.xml");

            RaiseInstallationStepChangedBase(new ValueEventArgs(
                "1#" + Resources.torneTec_Setup_2 + "#" + Resources.MasterSetupSession_PerformPreInstallations_Installing_torneTec_Setup_Software___));

            Logger.Instance.LogTraceMessage(Resources.Installing_torneTec_Setup);
            // Mirrors the trace message on the console with a timestamp, so a console run shows
            // the step too.
            Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, Resources.Installing_torneTec_Setup));
            // The install source is the base directory of the running process.
            DirectoryInfo dirInfo =
                new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            // First installation of torneTec Master Setup.
            success = this.InstallMasterSetup(dirInfo.FullName, this.InstallSession.MasterSetupTargetDir);

            if (!success)
            {
                Logger.Instance.LogErrorMessage("Could not perform first installation of torneTec Master Setup.");
                return false;
            }

            // Create ARP entry for current media/release.
            success = ReleaseArp.CreateReleaseDvdArp(this.InstallSession);

            if (!success)
            {
                Logger.Instance.LogErrorMessage("Could not install torneTec Installation Manager.");
                return false;
            }

            // Write serialized session file for Frontend.
            this.SerializeInstallSession();

            // Copy ExecutableList file if it exists.
            if (File.Exists(this.ExecutableListFile))
            {
                string executableListFile = Path.Combine(this.InstallSession.MasterSetupTargetDir, "ExecutableList.xml");

                // File.Copy with overwrite throws on a read-only target, so its attributes are
                // cleared first.
                if (File.Exists(executableListFile))
                {
                    File.SetAttributes(executableListFile, FileAttributes.Normal);
                }

                File.Copy(this.ExecutableListFile, executableListFile, true);
            }

            return true;
        }

        /// <summary>
        /// Creates the target master setup dir.
        /// </summary>
        /// <param name="targetDir">The target dir.</param>
        /// <returns></returns>
        private bool CreateTargetMasterSetupDir(string targetDir)
        {
            // An existing directory is left as it is; any exception, including one from an invalid
            // path in the DirectoryInfo constructor, is logged and turned into false.
            bool success = true;
            Logger.Instance.LogTraceMessage("Creating Master Setup targetdir: <" + targetDir + ">");

            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(targetDir);

                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Creating Master Setup targetdir: <" + targetDir + "> Reason " + ex.Message);
                success = false;
            }

            return success;
        }
    }
}
