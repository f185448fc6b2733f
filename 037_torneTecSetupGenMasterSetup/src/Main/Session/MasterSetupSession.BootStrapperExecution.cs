/*
 * Prepares and drives the per-product BootStrapper runs of a master setup session.
 * InitEntitiesFirstRun loads the install session from the media one folder above the program
 * folder and has to succeed first, because the other members read InstallSession.
 * PerformBootStrapper takes one DsBootStrapperSession and builds the argument line for its action
 * on the matching DsSetupBase. It then runs a BootStrapper, forwards its progress as step events,
 * and updates ref counts and referenced releases. Failures are logged, counted in DsErrorState
 * and, for install-like runs, lock the aborted flag for the DVD. Other members copy the master
 * folder, reset selection states, serialize the session and clear old config files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Helpers.Repair;
#region Entities
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
#endregion
#region Commands
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
#endregion
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
#region Helpers
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
#endregion
using torneTec.SetupGen.MasterSetup.Main.Execute;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper;
using System.Windows.Media.Effects;
using torneTec.SetupGen.MasterSetup.Core;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        #region Methods
        /// <summary>
        /// Replaces targetDir with a fresh copy of sourceDir, then removes the listed launcher
        /// files from that copy. If sourceDir is missing it returns false and leaves targetDir as
        /// it is. If the replace or copy throws, it logs the error, counts one error in
        /// DsErrorState and tries to delete targetDir again, so a failed call does not keep a
        /// half-filled copy; a failure of that cleanup is swallowed.
        /// </summary>
        private bool InstallMasterSetup(string sourceDir, string targetDir)
        {
            bool result = true;

            try
            {
                // Checked before anything is deleted, so a wrong source path never wipes the
                // existing target.
                if (!Directory.Exists(sourceDir))
                {
                    Logger.Instance.LogErrorMessage(@"Source directory does not exists: <" + sourceDir + @">");
                    return false;
                }

                // Emptying the target first keeps files from an earlier copy that no longer exist
                // in sourceDir from surviving into the new copy.
                Filesystem.DeleteDirectoryRecursive(new DirectoryInfo(targetDir));

                // Recreates the folder removed above, or never present, so the copy has a
                // destination.
                if (!Directory.Exists(targetDir))
                    Directory.CreateDirectory(targetDir);

                Filesystem.DirectoryCopy(sourceDir, targetDir, true);

                // Names missing from the copy are skipped by the File.Exists check below, so the
                // list may name files that a given source does not contain.
                List<string> filesToDelete = new List<string>() { 
                    @"Setup.exe",
                    @"Setup.exe.config",
                    @"SetupCmd.exe",
                    @"SetupCmd.exe.config",
                    @"torneTec.SetupGen.PreMastersetup.Core.dll"
                };

                // Remove unnecessary files in Masterfolder: 
                // (Setup.exe, Setup.exe.config, SetupCmd.exe, SetupCmd.exe.config)
                foreach (string file in filesToDelete)
                {
                    // Names are resolved against targetDir only, so the same files in sourceDir
                    // are left in place.
                    string name = Path.Combine(targetDir, file);

                    if (File.Exists(name))
                    {
                        // Clearing the attributes first lets File.Delete remove a file that
                        // carries the read-only flag, which it would otherwise refuse.
                        File.SetAttributes(name, FileAttributes.Normal);
                        File.Delete(name);
                    }
                }
            }
            catch (DirectoryNotFoundException ex)
            {
                // A folder that disappears during the replace or copy ends here; the error is
                // counted and the partial target is removed.
                Logger.Instance.LogErrorMessage(ex.Message);
                DsErrorState.IncrementErrorCount();

                // Delete masterfolder
                try
                {
                    // Cleanup errors are ignored so that the original failure stays the reported
                    // one and the method still returns false.
                    Filesystem.DeleteDirectoryRecursive(new DirectoryInfo(targetDir));
                }
                catch (System.Exception)
                {
                }

                result = false;
            }
            catch (Exception ex)
            {
                // Any other exception gets the same logging, error counting and cleanup as the
                // handler above.
                Logger.Instance.LogErrorMessage(ex.Message);
                DsErrorState.IncrementErrorCount();

                // Delete masterfolder
                try
                {
                    Filesystem.DeleteDirectoryRecursive(new DirectoryInfo(targetDir));
                }
                catch (System.Exception)
                {
                }

                result = false;
            }
            // True only when every step above finished without an exception.
            return result;
        }

        /// <summary>
        /// Turns selected product set instances into their deselected counterparts after an
        /// install: SelectedReadOnly becomes Deselected and AvalilableSelected becomes
        /// AvailableDeselected. After each change it calls PropagateSelectionStateToProductFeatures
        /// so the instance's features follow. Instances in other states are not touched. A second
        /// call therefore changes nothing, because the new states match neither branch.
        /// </summary>
        internal void RefreshSelectionStateAfterInstall()
        {
            Logger.Instance.LogTraceMessage(@"Perform RefreshSelectionStateAfterInstall");
            // SelectMany flattens the instances of all product set definitions into one sequence,
            // so each instance is visited once.
            foreach (DsProductSetInstance instance in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.SelectMany(curProductSet => curProductSet.DsProductSetInstances))
            {
                if (SelectionStateEnum.SelectedReadOnly == instance.SelectionState)
                {
                    instance.SelectionState = SelectionStateEnum.Deselected;
                    instance.PropagateSelectionStateToProductFeatures();
                }
                else if (SelectionStateEnum.AvalilableSelected == instance.SelectionState)
                {
                    instance.SelectionState = SelectionStateEnum.AvailableDeselected;
                    instance.PropagateSelectionStateToProductFeatures();
                }
            }
        }

        /// <summary>
        /// Builds the session data for a first run from the media the program is started from. The
        /// DVD root is the parent of the application base directory; for example, a base directory
        /// X:\Media\Setup\ gives X:\Media. Next it creates a new DsInstallSession, reads its
        /// products, sorts its product set definitions and switches the log folder. Finally it
        /// caches names derived from the release config. Any exception sets IsInitialized to false,
        /// counts one error, logs the reason and returns false.
        /// </summary>
        internal bool InitEntitiesFirstRun()
        {
            try
            {
                var curDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Parent is null when the base directory is a root such as X:\; that case is
                // turned into an exception so it takes the same failure path as every other error.
                if (curDir.Parent != null)
                {
                    String dvdRoot = curDir.Parent.FullName;

                    DsBasicInformation.InitialDvdRoot = dvdRoot;
                    InstallSession = new DsInstallSession();
                    // The products on the media are read once its configuration is accepted, as
                    // VerifyNewDvdRootPath does for a maintenance run.
                    if (!InstallSession.DsReleaseDvd.InitializeProducts())
                    {
                        // Thrown rather than returned, so the catch below does the error counting
                        // and logging in one place.
                        throw new System.Exception("Could not read the products on the DVD.");
                    }
                    // Sorting here fixes the order in which later loops, such as those in
                    // GetSelectedProductSets and RefreshSelectionStateAfterInstall, visit the
                    // product sets.
                    InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.Sort();
                    // Change LogFolder and ProductDvd data
                    SwitchLogFolder();
                    // Newlines in the configured ARP name become spaces. PerformBootStrapper
                    // applies the same replacement when it compares and passes on referenced
                    // release names, so the two forms match; for example, "Release\n2" becomes
                    // "Release 2".
                    DsBasicInformation.DvdArpNameConverted = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ');
                    // Two lists are kept, one from the call with true and one from the call with
                    // false; what the flag selects is decided inside
                    // FindOldMasterSetupInstallations.
                    AllMsArpEntries = FindOldMasterSetupInstallations(true);
                    UpdateMsArpEntries = FindOldMasterSetupInstallations(false);
                    // Both item names are stored lower-cased.
                    productString = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNameSingular.ToLower();
                    productsString = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNamePlural.ToLower();
                    IsInitialized = true;
                }
                else
                {
                    throw new System.IO.DirectoryNotFoundException("DVD root directory not found!");
                }

            }
            catch (System.Exception ex)
            {
                // Report Error!
                DsErrorState.IncrementErrorCount();

                IsInitialized = false;
                Logger.Instance.LogErrorMessage(@"Could not initialize session Data! Reason: " + ex.Message);
                return false;
            }

            // Always true at this point, since the only path that fails to set it returns false
            // from the catch.
            return IsInitialized;
        }

        /// <summary>
        /// Writes the current InstallSession to the default InstallSessionDataFile and returns
        /// whatever DsEntitySerialization.SerializeEntity reports.
        /// </summary>
        internal bool SerializeInstallSession()
        {
            return SerializeInstallSession(InstallSessionDataFile);
        }

        /// <summary>
        /// Overload for an explicit target file; the parameterless overload forwards to it.
        /// </summary>
        internal bool SerializeInstallSession(string file)
        {
            Logger.Instance.LogTraceMessage(@"Serializing InstallSession.");
            return DsEntitySerialization.SerializeEntity<DsInstallSession>(file, InstallSession);
        }

        /// <summary>
        /// Deletes every file matching *_config.xml in MsDataDir, so only BootStrapper config files
        /// written from now on remain. Returns false on any exception. Unlike the other failure
        /// paths in this class, it does not increment DsErrorState.
        /// </summary>
        internal bool ClearBsConfigFiles()
        {
            try
            {
                Logger.Instance.LogTraceMessage(@"Clear up old BS config files.");
                String pattern = @"*_config.xml";
                Filesystem.DeleteFilesByExtensionName(MsDataDir, pattern);
            }
            catch (System.Exception ex)
            {
                Logger.Instance.LogErrorMessage(ex.Message);
                Logger.Instance.LogErrorMessage(@"Could not clear old configuration files!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Collects each product set that has at least one instance in AvalilableSelected or
        /// AvailableDeselected state. The break adds a set at most once, even when several of its
        /// instances match. For example, a set with instances Deselected, AvailableDeselected and
        /// AvalilableSelected is added once, and its log line names the AvailableDeselected
        /// instance because it is the first match.
        /// </summary>
        private List<DsProductSet> GetSelectedProductSets()
        {
            List<DsProductSet> selectedProducts = new List<DsProductSet>();

            foreach (DsProductSet dsProductSet in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                foreach (var curInstance in dsProductSet.DsProductSetInstances.Where(curInstance => curInstance.SelectionState == SelectionStateEnum.AvalilableSelected ||
                                                                                                   curInstance.SelectionState == SelectionStateEnum.AvailableDeselected))
                {
                    selectedProducts.Add(dsProductSet);
                    Logger.Instance.LogTraceMessage(
                        $@"Added set with UniqueProductSetName: <{dsProductSet.UniqueProductSetName}>, InstanceId: <{curInstance.InstanceId}>, SelectionState: {curInstance.SelectionState}");
                    break;
                }
            }

            return selectedProducts;
        }

        /// <summary>
        /// Runs one BootStrapper session and returns 0 on success or when nothing needs to run. A
        /// nonzero BootStrapper exit code is added to the result. An exception inside the run then
        /// subtracts 2 for FileNotFoundException or 1 for anything else, and a failure before the
        /// run starts gives -3. abortedState matters only for Modify sessions; Install sessions
        /// lock the aborted flag on any failure in the inner try. Example: exit code 1603 followed
        /// by an exception in ManageRefCounts gives 1602.
        /// </summary>
        internal int PerformBootStrapper(DsBootStrapperSession bsSession, bool abortedState)
        {
            Logger.Instance.LogTraceMessage($@"----------------Start--<{bsSession.InstanceGuid}>-----------");
            Logger.Instance.LogTraceMessage($@"Performing BootStrapper with InstanceGuid <{bsSession.InstanceGuid}>");

            int returnValue = 0;

            try
            {
                // Cache the Name for MA/OS/BS in case of Uninstall or Modify
                string curMsgName = ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).SetupInfoXml.DisplayName;

                try
                {
                    // Build BootStrapper command line arguments
                    Logger.Instance.LogTraceMessage(@"Executing session: <" + bsSession.MainProductCode + @"> Action type: " + bsSession.BsInstallAction);

                    string currentSetupOperation;
                    // Created once for the instance GUID; the Modify, Repair and Uninstall
                    // branches all read its UninstallString.
                    ArpMainEntry arpEntry = new ArpMainEntry(GuidExt.FormatGuid(bsSession.InstanceGuid));

                    switch (bsSession.BsInstallAction)
                    {
                        // The session's decision table (038) names a session with nothing to run
                        // Untouched; its ref counts and referenced release are still handled.
                        case BsInstallActionEnum.Untouched:
                        // Both actions skip the BootStrapper and only update ref counts and
                        // referenced releases. They return 0 directly, so the progress step, the
                        // five-second wait and the result handling below never run for them.
                        case BsInstallActionEnum.Reference:
                            {
                                // No BootStrapper execution is required, when there is no classic .exe to run
                                // Only query and handle ReferecedReleases
                                // Only query and handle RefCount

                                currentSetupOperation = @"Preparing " + curMsgName;
                                Logger.Instance.LogTraceMessage(currentSetupOperation);
                                Logger.Instance.LogTraceMessage($@"BootStrapper execution not required because bsSession.BsInstallAction is <{bsSession.BsInstallAction}>. Only RefCount Handling.");

                                // ARP entry must be available for Reference
                                ArpMainEntry referenceArpEntry = new ArpMainEntry(GuidExt.FormatGuid(bsSession.InstanceGuid));

                                // Reads the referenced releases that the existing ARP entry for
                                // this instance already records.
                                List<string> allReferencedReleases = referenceArpEntry.GetReferencedRelasesFromRegistry();
                                
                                // Increments can only be redundant when this release's name is
                                // already among the recorded referenced releases.
                                if (allReferencedReleases.Contains(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ')))
                                {
                                    // Remove redundant increment operations (for base releases only)
                                    List<string> removeIncrements = new List<string>();
                                    foreach (string increment in bsSession.IncrementList)
                                    {
                                        // An increment is dropped when the feature's registry ref
                                        // count already equals the number of referenced releases.
                                        // For example, with referenced releases A and B, where B
                                        // is this release, a ref count of 2 drops the increment
                                        // and a ref count of 1 keeps it.
                                        if (referenceArpEntry.GetFeatureRefCountFromRegistry(increment) == allReferencedReleases.Count)
                                        {
                                            removeIncrements.Add(increment);
                                            Logger.Instance.LogTraceMessage(@"No RefCount increment required for <" + increment + @">, referenced release name of this release already found in ARP.");
                                        }
                                    }

                                    // Removal happens after the first loop, so IncrementList is
                                    // not changed while it is being enumerated.
                                    foreach (string increment in removeIncrements)
                                    {
                                        bsSession.IncrementList.Remove(increment);
                                    }
                                }
                                
                                // Called after the pruning, so only the remaining increments are
                                // applied.
                                bsSession.ManageRefCounts();
                                bsSession.ManageReferencedReleases(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '));
                                Logger.Instance.LogTraceMessage($@"------------------End--<{bsSession.InstanceGuid}>-----------");
                                return returnValue;
                            }
                        // The session's decision table (038) names an installation Install.
                        case BsInstallActionEnum.Install:
                        // Install and NewInstall build the same install argument line. They differ
                        // only after a successful run, where NewInstall records a
                        // RepairOptimization value.
                        case BsInstallActionEnum.NewInstall:
                            {
                                currentSetupOperation = @"Installing: " + curMsgName + @" ...";
                                Logger.Instance.LogTraceMessage(currentSetupOperation);
                                
                                ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).GenerateBootStrapperArgumentLineInstall(MsCmdLineStates.Logfolder);
                                break;
                            }
                        case BsInstallActionEnum.Modify:
                            {
                                currentSetupOperation = @"Modifying: " + curMsgName + @" ...";
                                Logger.Instance.LogTraceMessage(currentSetupOperation);

                                // Detect uninstall string from registry
                                if (string.IsNullOrEmpty(arpEntry.UninstallString))
                                {
                                    // Without an uninstall string no argument line can be built.
                                    // The session is skipped with a warning and result 0, so it
                                    // neither counts as an error nor sets the aborted flag.
                                    Logger.Instance.LogWarningMessage(@"No ARP Uninstall String found for Modify <" + GuidExt.FormatGuid(bsSession.InstanceGuid) + @">");
                                    Logger.Instance.LogTraceMessage($@"------------------End--<{bsSession.InstanceGuid}>-----------");
                                    return returnValue;
                                }

                                ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).GenerateBootStrapperArgumentLineModify(arpEntry.UninstallString, bsSession.InstanceGuid, MsCmdLineStates.Logfolder);
                                break;
                            }

                        case BsInstallActionEnum.Repair:
                            {
                                currentSetupOperation = @"Repairing: " + curMsgName + @" ...";
                                Logger.Instance.LogTraceMessage(currentSetupOperation);

                                // Detect uninstall string from registry
                                if (string.IsNullOrEmpty(arpEntry.UninstallString))
                                {
                                    // Same skip as for Modify: a warning, result 0, no error
                                    // count.
                                    Logger.Instance.LogWarningMessage(@"No ARP Uninstall String found for Repair: <" + GuidExt.FormatGuid(bsSession.InstanceGuid) + @">");
                                    Logger.Instance.LogTraceMessage($@"------------------End--<{bsSession.InstanceGuid}>-----------");
                                    return returnValue;
                                }

                                ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).GenerateBootStrapperArgumentLineRepair(arpEntry.UninstallString, bsSession.InstanceGuid, MsCmdLineStates.Logfolder);
                                break;
                            }

                        case BsInstallActionEnum.Uninstall:
                            {
                                // In upgrade cases, we set the setup name for uninstall from the name reported from new setup.
                                // This will ensure displaying the right name, which we will uninstall, to the user.
                                // (because in upgrade cases, the new setup is omitted. not needed...)
                                if (SessionState == InstallStateEnum.Upgrade &&
                                    bsSession.BsInstallAction == BsInstallActionEnum.Uninstall && bsSession.IsUpgradable)
                                {
                                    // Keyed by MainProductCode, whereas arpEntry above is keyed by
                                    // InstanceGuid.
                                    IArpEntry upgradeArp = ArpHandler.GetArpEntry(GuidExt.FormatGuid(bsSession.MainProductCode));
                                    curMsgName = upgradeArp.DisplayName;
                                }

                                currentSetupOperation = @"Removing: " + curMsgName + @" ...";
                                Logger.Instance.LogTraceMessage(currentSetupOperation);

                                // Detect uninstall string from registry
                                if (string.IsNullOrEmpty(arpEntry.UninstallString))
                                {
                                    // Same skip as for Modify and Repair; the uninstall incomplete
                                    // handling below is not reached.
                                    Logger.Instance.LogWarningMessage(@"No ARP Uninstall String found for Uninstall <" + GuidExt.FormatGuid(bsSession.InstanceGuid) + @">");
                                    Logger.Instance.LogTraceMessage($@"------------------End--<{bsSession.InstanceGuid}>-----------");
                                    return returnValue;
                                }

                                ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).GenerateBootStrapperArgumentLineUninstall(arpEntry.UninstallString, MsCmdLineStates.Logfolder);
                                break;
                            }
                    }

                    // Start BootStrapper
                    int progressStepSize = 0;
                    // Guards the division below; when no BootStrapper is counted, the step size
                    // stays 0.
                    if (BootStrapperToExecuteCount != 0)
                    {
                        // Integer division splits the reserved progress share evenly among the
                        // BootStrappers. For example, a share of 90 over 4 runs gives 22 per run,
                        // and the remainder of 2 is never reported.
                        progressStepSize = MsProgress.ProgressAllSetupsReserved / BootStrapperToExecuteCount;
                    }

                    BootStrapper bootStrapper = new BootStrapper(progressStepSize);

                    // Subscribe progress event
                    bootStrapper.BootStrapperStepChangedBase += OnBootStrapperStepChanged;

                    // Execute BootStrapper with specified parameters
                    int setupResult = bootStrapper.RunBootStrapper(InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]);

                    // Unsubscribe progress event
                    bootStrapper.BootStrapperStepChangedBase -= OnBootStrapperStepChanged;

                    Logger.Instance.LogTraceMessage($@"--> Installer action result: {setupResult}");

                    Console.WriteLine(@"{0:dd.MM.yyyy HH:mm:ss}: Setup result: {1}", DateTime.Now, setupResult);

                    // Computed for both outcomes, since the failure and success branches each
                    // point the log to this folder.
                    string bsLog = ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).GetBsLoggingDir(bsSession.InstanceGuid);

                    if (setupResult != 0)
                    {
                        // Listeners receive the exit code as text before the error is counted and
                        // logged.
                        RaiseInstallationSequenceErrorBase(new ValueEventArgs(setupResult.ToString()));
                        // Adding keeps the exit code in the result; returnValue is still 0 here,
                        // so it becomes equal to setupResult.
                        returnValue += setupResult;
                        DsErrorState.IncrementErrorCount();

                        string message = $@"Could not perform torneTec BootStrapper: <{((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).ProductDvdBsFullName}>. BootStrapper returns: {returnValue}.";
                        Logger.Instance.LogErrorMessage(message);
                        Logger.Instance.LogErrorMessage(@"See BootStrapper logfile for details: <" + bsLog + @">");

                        // For uninstall runs we need additional error handling for UninstallBootStrapperIncomplete...
                        // If an uninstall session fails, setup needs to inhibit actions
                        // This allows to do more BootStrapper sessions. 
                        // Afterwards Master Setup must not be removed
                        // This needs to be handled, because an already removed ARP entry will raise this issue.
                        if (bsSession.BsInstallAction == BsInstallActionEnum.Uninstall)
                        {
                            // A new entry for the instance GUID is checked after the run. If its
                            // key still exists, the uninstall counts as incomplete; if the key is
                            // already gone, UninstallBootStrapperIncomplete keeps its earlier
                            // value.
                            ArpMainEntry arpDvdUninstallMain =
                                new ArpMainEntry(GuidExt.FormatGuid(bsSession.InstanceGuid));

                            if (arpDvdUninstallMain.RegKeyExists)
                            {
                                Logger.Instance.LogErrorMessage(@"Could not uninstall and ARP entry of Setup still exists. Master Setup will not be uninstalled.");
                                Logger.Instance.LogErrorMessage(@"Uninstall incomplete.");
                                // Never reset in this class, so one failed uninstall keeps it true
                                // for later sessions of the same run.
                                UninstallBootStrapperIncomplete = true;
                            }
                        }

                        // Set the aborted flag only in cases where we want to install or add features,
                        // If we want to uninstall, we need to be able to uninstall a broken package...
                        if (SessionState == InstallStateEnum.Install ||
                        ((SessionState == InstallStateEnum.Modify) && abortedState))
                        {
                            // The flag is keyed by the release's DvdId, not by the session's
                            // InstanceGuid.
                            AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.LockAbortedFlag);
                        }
                    }
                    else
                    {
                        // Write the Repair Optimization flag for any repaired BootStrapper
                        if (bsSession.BsInstallAction == BsInstallActionEnum.Repair)
                        {
                            // Write the RepairOptimizationValueName for Success of this repaired feature
                            RepairOptimization.AddRegValue(bsSession.RepairOptimizationValueName, ActionLevel.Successful);
                        }

                        // Only NewInstall records New. A plain Install records nothing, and Modify
                        // or Uninstall successes do not touch RepairOptimization.
                        if (bsSession.BsInstallAction == BsInstallActionEnum.NewInstall)
                        {
                            RepairOptimization.AddRegValue(bsSession.RepairOptimizationValueName, ActionLevel.New);
                        }

                        currentSetupOperation = @"torneTec BootStrapper succeeded: <" + ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[bsSession.MainProductCode]).ProductDvdBsFullName + @">";
                        Logger.Instance.LogTraceMessage(@"See BootStrapper logfile for details: <" + bsLog + @">");
                        Logger.Instance.LogTraceMessage(currentSetupOperation);
                    }

                    // Wait some time to allow cleanup of Setup services...
                    Thread.Sleep(5000);

                    // Setup DsReferencedReleases in ARP..
                    // Performed for all available sessions
                    // Handled by bsSession
                    if (bsSession.BsInstallAction != BsInstallActionEnum.Uninstall)
                    {
                        // Also runs after a failed run, so a non-uninstall session still updates
                        // ref counts and referenced releases when its BootStrapper returned an
                        // error; Uninstall sessions skip this step.
                        bsSession.ManageRefCounts();
                        bsSession.ManageReferencedReleases(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '));
                    }
                }
                catch (FileNotFoundException ex)
                {
                    // A FileNotFoundException from any step of the inner try ends here, including
                    // one thrown after a failed run.
                    Logger.Instance.LogErrorMessage("Could not run Setup! Reason FileNotFound: " + ex.Message);
                    Logger.Instance.LogErrorMessage(ex.StackTrace ?? string.Empty);

                    // Set the aborted flag only in cases where we want to install or add features,
                    // If we want to uninstall, we need to be able to uninstall a broken package...
                    if (SessionState == InstallStateEnum.Install ||
                        ((SessionState == InstallStateEnum.Modify) && abortedState))
                    {
                        AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.LockAbortedFlag);
                    }
                    // Subtracting keeps any exit code already added; starting from 0, the result
                    // becomes -2.
                    returnValue = returnValue - 2;
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogErrorMessage("Could not run Setup! Reason: " + ex.Message);
                    Logger.Instance.LogErrorMessage(ex.StackTrace ?? string.Empty);

                    // Set the aborted flag only in cases where we want to install or add features,
                    // If we want to uninstall, we need to be able to uninstall a broken package...
                    if (SessionState == InstallStateEnum.Install ||
                        ((SessionState == InstallStateEnum.Modify) && abortedState))
                    {
                        AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.LockAbortedFlag);
                    }

                    // Starting from 0 the result becomes -1; after a failed run with exit code 5
                    // it becomes 4.
                    returnValue--;
                }
            }
            catch (Exception ex)
            {
                // Reached when reading the display name for MainProductCode fails, and for
                // anything thrown inside the inner catch blocks.
                Logger.Instance.LogErrorMessage("Could not run Setup sequence! Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage(ex.StackTrace ?? string.Empty);
                // Assigned rather than added, so -3 replaces any earlier value.
                returnValue = -3;
            }

            // Not reached by the early returns above, which write their own end line.
            Logger.Instance.LogTraceMessage($@"------------------End--<{bsSession.InstanceGuid}>-----------");
            return returnValue;
        }

        /// <summary>
        /// Forwards each BootStrapper step to this session's own step event, passing the value in
        /// its string form.
        /// </summary>
        private void OnBootStrapperStepChanged(object sender, ValueEventArgs e)
        {
            RaiseInstallationStepChangedBase(new ValueEventArgs(e.Value.ToString()));
        }

        /// <summary>
        /// Creates the BootStrapper sessions through
        /// CreateBootStrapperSessionsInstallModifyUninstall. On failure it logs, counts one error
        /// in DsErrorState and returns false; otherwise it returns true.
        /// </summary>
        internal bool PrepareBootStrapperInstallModify()
        {
            Logger.Instance.LogTraceMessage(@"Preparing BootStrapper.");

            if (!CreateBootStrapperSessionsInstallModifyUninstall())
            {
                Logger.Instance.LogErrorMessage(@"Error Creating BS Sessions.");
                DsErrorState.IncrementErrorCount();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Repair counterpart of PrepareBootStrapperInstallModify; it calls
        /// CreateBootStrapperSessionsRepair and handles errors the same way.
        /// </summary>
        internal bool PrepareBootStrapperRepair()
        {
            Logger.Instance.LogTraceMessage(@"Preparing BootStrapper.");

            if (!CreateBootStrapperSessionsRepair())
            {
                Logger.Instance.LogErrorMessage(@"Error Creating BS Sessions.");
                DsErrorState.IncrementErrorCount();
                return false;
            }

            return true;
        }
        #endregion
    }
}
