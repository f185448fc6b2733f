/*
 * Prepares a setup session before it runs. SetCommandLineStates parses the process arguments into
 * the cached MsCmdLineStates flags, and MasterSetupMain reads those flags. MasterSetupMain settles
 * the session state from the configured state, the command line and a stored abort flag. It then
 * runs the first-run or maintenance step, checks that the EULA, readme and help files exist and
 * have content, and rebuilds the ARP data. UpdateEntitiesFromArpData fills the shared
 * BootStrapperArpEntries map and per-feature values such as ReferenceCount, InstallLocation and
 * UnselectOnUninstallAll. It also builds the DsUIProduct list of each product set instance and may
 * raise MediaRequiredForUninstallRelease. MasterSetupMain resets that flag before the update,
 * copies the map afterwards into OriginalBootStrapperArpEntries, and marks the install session
 * ready only when every step succeeds.
 */
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.CmdLine;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Base.LogSummary;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using torneTec.SetupGen.Helpers.Repair;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.SetupGen.MasterSetup.Base.Properties;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{

    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool SetCommandLineStates()
        {
            bool result;
            try
            {

                // Parses the full process argument array. Any exception from parsing is logged
                // with its stack trace and becomes a false result instead of propagating.
                result = MsCmdLineArgs.ParseCommandLine(System.Environment.GetCommandLineArgs(), false);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorException(ex);
                Logger.Instance.LogErrorMessage(ex.StackTrace);
                return false;
            }

            if (!result)
            {
                Logger.Instance.LogErrorMessage("Error parsing commandline! torneTec Setup cancels.");
                return false;
            }

            // cache commandline states
            MsCmdLineStates.Install = MsCmdLineArgs.CmdParams["--install"] != "false";
            // Each flag is true for any value other than the exact string "false". The comparison
            // is ordinal and case-sensitive, so a value such as "False" or "0" still sets the
            // flag.
            MsCmdLineStates.Modify = MsCmdLineArgs.CmdParams["--modify"] != "false";
            MsCmdLineStates.Repair = MsCmdLineArgs.CmdParams["--repair"] != "false";
            MsCmdLineStates.Uninstall = MsCmdLineArgs.CmdParams["--uninstall"] != "false";
            MsCmdLineStates.VerboseCmd = MsCmdLineArgs.CmdParams["--verbose"] != "false";
            MsCmdLineStates.LoadFileName = MsCmdLineArgs.CmdParams["--load"];
            MsCmdLineStates.Configonly = MsCmdLineArgs.CmdParams["--configonly"] != "false";
            MsCmdLineStates.Ignorependingreboot = MsCmdLineArgs.CmdParams["--ignorependingreboot"] != "false";
            MsCmdLineStates.NoReboot = MsCmdLineArgs.CmdParams["--noreboot"] != "false";
            MsCmdLineStates.Multiinstance = MsCmdLineArgs.CmdParams["--multiinstance"] != "false";

            // Path-like values such as Dvdroot, Logfolder, LoadFileName and ProgressFile are
            // stored exactly as given, with no checks in this method.
            MsCmdLineStates.Dvdroot = MsCmdLineArgs.CmdParams["--dvdroot"];
            MsCmdLineStates.Logfolder = MsCmdLineArgs.CmdParams["--logfolder"];

            MsCmdLineStates.ShowProgress = MsCmdLineArgs.CmdParams["--showprogress"] != "false";
            MsCmdLineStates.ProgressFile = MsCmdLineArgs.CmdParams["--progressfile"];

            MsCmdLineStates.Test = MsCmdLineArgs.CmdParams["--test"] != "false";
            // The constructor chose the session data file before --test was known.
            if (MsCmdLineStates.Test)
            {
                this.InstallSessionDataFile = Path.Combine(Path.GetTempPath(), "torneTecMainSetup", "InstallSessionData.xml");
            }


            // Reached only when parsing succeeded, and the method returns whatever VerifyCmdLine
            // returns.
            result = MsCmdLineStates.VerifyCmdLine();

            return result;
        }


        /// <summary>
        /// The master setup main.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool MasterSetupMain()
        {
            try
            {
                // Cleared at the start of every run because UpdateEntitiesFromArpData only ever
                // sets this flag to true, never back to false.
                MediaRequiredForUninstallRelease = false;
                // delete old and outdated xml files
                if (File.Exists(BackupFolderFile))
                {
                    // Clearing the attributes removes read-only, which would otherwise make
                    // File.Delete throw and end the whole method in the outer catch.
                    File.SetAttributes(BackupFolderFile, FileAttributes.Normal);
                    File.Delete(BackupFolderFile);
                }

                // get aborted flag state
                AbortState abortedState = AbortState.None;

                if (InstallSession != null)
                {
                    // The abort flag is looked up by DVD id. Without a loaded install session it
                    // stays None, so no cancel state is restored.
                    abortedState = AbortedFlags.GetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId);
                }



                // session state is not invalid - must be set to modify, repair or uninstall
                if (this.SessionState != InstallStateEnum.Invalid)
                {
                    // check special install states and states based on the results of the aborted flag
                    if (MsCmdLineStates.Repair)
                    {
                        //overwrite configured install state enum from command line - repair = 2
                        Logger.Instance.LogTraceMessage("Override MsInstallState by cmdline arg --repair");
                        this.SessionState = InstallStateEnum.Repair;
                    }
                    else if (MsCmdLineStates.Uninstall)
                    {
                        Logger.Instance.LogTraceMessage("Override MsInstallState by cmdline arg --uninstall");
                        //overwrite configured install state enum from command line - uninstall = 3
                        this.SessionState = InstallStateEnum.Uninstall;
                    }
                    else
                    {
                        // overwrite configured install state enum by default - modify = 1
                        Logger.Instance.LogTraceMessage("Override MsInstallState by default: InstallStateEnum.Modify");
                        this.SessionState = InstallStateEnum.Modify;
                        // Any abort value above None marks the startup as aborted, but only
                        // CanceledUser and CanceledError replace Modify. Any other value keeps
                        // Modify with StartupAbortedState set. Repair and Uninstall from the
                        // command line are checked first and ignore the abort flag.
                        if (abortedState > AbortState.None)
                        {
                            this.StartupAbortedState = true;

                            if (abortedState == AbortState.CanceledUser)
                            {
                                // overwrite configured install state enum by aborted flag - CanceledUser = 4
                                Logger.Instance.LogTraceMessage("Found canceled setup CanceledUser. So override MsInstallState by: InstallStateEnum.CanceledUser");
                                this.SessionState = InstallStateEnum.CanceledUser;

                            }

                            else if (abortedState == AbortState.CanceledError)
                            {
                                // overwrite configured install state enum by aborted flag - CanceledError = 5
                                Logger.Instance.LogTraceMessage("Found canceled setup CanceledError. So override MsInstallState by: InstallStateEnum.CanceledError");
                                this.SessionState = InstallStateEnum.CanceledError;
                            }
                        }
                        else
                        {
                            // With no abort flag, every bootstrapper session gets
                            // InstallActionResult 0 and InstallSkipped false before the
                            // maintenance run.
                            ResetBootStrapperResult();
                        }
                    }

                }

                // block forbidden
                bool blockForbidden = BlockForbiddenCmdLineParams();
                // Validation runs only after the session state has its final value, and the error
                // message names that resolved state.
                if (!blockForbidden)
                {
                    Logger.Instance.LogErrorMessage(string.Format("Could not validate command line for Mode: {0}", this.SessionState));
                    return false;
                }
                // perform first run
                if (this.SessionState == InstallStateEnum.Invalid)
                {
                    // The first-run path is taken only for the Invalid state, and its failure
                    // returns at once.
                    bool firstRun = MasterSetupFirstRun();
                    if (!firstRun)
                    {
                        Logger.Instance.LogErrorMessage(string.Format("Could not perform MasterSetupFirstRun."));
                        return false;
                    }
                }
                else
                {
                    // perform existing session states
                    blockForbidden = MasterSetupMaintenanceRun();
                }

                // blockForbidden is reused here. After the first-run branch it still holds true
                // from validation, so this check fails only when the maintenance run failed.
                if (!blockForbidden)
                {
                    Logger.Instance.LogErrorMessage(string.Format("Could not perform MasterSetupMaintenanceRun."));
                    return false;
                }

                // The && short-circuits, so if any EULA file is missing or too short, the readme
                // and help files are not checked at all.
                bool checkResources = CheckResources_EulaFiles() && CheckResources_InfoAndHelp();
                if (!checkResources)
                {
                    Logger.Instance.LogErrorMessage(string.Format("Missing resources"));
                    return false;
                }

                DvdConfigSummary dvdConfigSum = new DvdConfigSummary();
                dvdConfigSum.LogDvdSummary();
                dvdConfigSum.LogOsInfoSummary();

                // The result is checked only after the copy below, so
                // OriginalBootStrapperArpEntries is built even when the update failed.
                blockForbidden = UpdateEntitiesFromArpData();


                // A separate dictionary with the same keys and values, so later adds or removes in
                // BootStrapperArpEntries do not change its key set.
                this.OriginalBootStrapperArpEntries = new Dictionary<Guid, IArpMainEntry>(this.BootStrapperArpEntries);
                foreach (KeyValuePair<Guid, IArpMainEntry> originalBootStrapperArpEntry in this.OriginalBootStrapperArpEntries)
                {
                    // fill lists for future use
                    originalBootStrapperArpEntry.Value.ReferencedReleaseList = originalBootStrapperArpEntry.Value.GetReferencedRelasesFromRegistry();
                    // Both values are read from the registry again and stored on each entry.
                    // Inside UpdateEntitiesFromArpData they were only held in local variables.
                    originalBootStrapperArpEntry.Value.FeatureRefCounts = originalBootStrapperArpEntry.Value.GetAllFeatureRefCountsFromRegistry();
                }


                if (!blockForbidden)
                {
                    Logger.Instance.LogErrorMessage(string.Format("Could not perform UpdateEntitiesFromArpData!"));
                    return false;
                }

                if (MsCmdLineStates.Unattended)
                {
                    if (this.SessionState == InstallStateEnum.Invalid || this.SessionState == InstallStateEnum.Modify)
                    {
                        // In unattended first-run or modify mode, FindBlockedPathsBySelection
                        // groups blocked paths by key. Any non-empty result ends the run with
                        // false before the session is marked ready.
                        var blockedInstallPathesBySelection = this.FindBlockedPathsBySelection(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions);
                        if (blockedInstallPathesBySelection.Any())
                        {
                            var concatenatedBlockedInstallHint = new StringBuilder();
                            foreach (var pair in blockedInstallPathesBySelection)
                            {
                                // Each group becomes a blank line, then the key with a colon, then
                                // each subdirectory in single quotes on its own line. For example,
                                // key Main with one subdirectory C:\X gives "", "Main:" and
                                // "'C:\X'".
                                concatenatedBlockedInstallHint.AppendLine();
                                concatenatedBlockedInstallHint.AppendLine(pair.Key + ":");
                                foreach (var subDir in pair.Value)
                                {
                                    concatenatedBlockedInstallHint.AppendLine("'" + subDir + "'");
                                }
                            }
                            // The message is only logged, and the method then returns false.
                            var message = string.Format(Resources.DirectoriesAlreadyExistAndContainData2, concatenatedBlockedInstallHint);
                            Logger.Instance.LogErrorMessage(message);
                            return false;
                        }

                    }

                }

                RepairOptimization.RemoveRepairNode();

                Logger.Instance.LogTraceMessage("this.InstallSession.Ready = true");
                // Ready is set only at the end of the successful path. Every earlier failure
                // returns false and leaves it unchanged.
                this.InstallSession.Ready = true;
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from file deletion, state resolution, the maintenance step or the
                // snapshot loop end here. The result is false, with the message and stack trace
                // logged.
                Logger.Instance.LogErrorMessage("Could not initialize torneTec Setup. Reason: " + ex.Message);
                Logger.Instance.LogErrorMessage("Trace: " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Resets the stored outcome of every bootstrapper session in the install session:
        /// InstallActionResult goes to 0 and InstallSkipped to false. It is called only for a
        /// modify start with no abort flag.
        /// </summary>
        private void ResetBootStrapperResult()
        {
            foreach (var dsBootStrapperSession in this.InstallSession.DsBootStrapperSessions)
            {
                dsBootStrapperSession.InstallActionResult = 0;
                dsBootStrapperSession.InstallSkipped = false;
            }
        }


        /// <summary>
        /// The update entities from arp data.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        internal bool UpdateEntitiesFromArpData()
        {
            // Becomes false only when the product set loop throws. The empty setup list case
            // returns directly.
            var returnVal = true;

            #region init lists
            Logger.Instance.LogTraceMessage("Generating known torneTec installations for this torneTec Release");

            // Multi-instance setups are resolved through Arp, while single-instance setups get an
            // ArpMainEntry built directly from their formatted main product code.
            var multiInstallProducts = new List<Guid>();
            var singleInstallProducts = new Dictionary<Guid, ArpMainEntry>();

            // Rebuilt on every call. It receives only the ARP entries that some product feature
            // actually refers to.
            this.BootStrapperArpEntries = new Dictionary<Guid, IArpMainEntry>();


            // Checked after the reset above, so an empty setup list leaves BootStrapperArpEntries
            // empty and returns false.
            if (this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.Count < 1)
            {
                Logger.Instance.LogErrorMessage("InstallSessionData.xml deserialization problem: this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups is empty.");
                return false;
            }

            foreach (var mainProduct in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups)
            {
                Logger.Instance.LogTraceMessage(string.Format("MSI Setup <{0}> MPC: <{1}>", mainProduct.DvdFolder, mainProduct.MainProductCode));
                if (mainProduct.IsMultiInstance)
                {
                    multiInstallProducts.Add(mainProduct.MainProductCode);
                }
                else
                {
                    // A duplicate single-instance main product code replaces the earlier entry, so
                    // the last setup listed wins.
                    singleInstallProducts[mainProduct.MainProductCode] = new ArpMainEntry(mainProduct.MainProductCode.FormatGuid());
                }
            }
            var multiArpMainEntries = Arp.GetTornetecInstallationArpMainEntries(multiInstallProducts, false);
            // Concat puts the multi-instance entries first, and GroupBy keeps the source order
            // inside each group. If a code appears in both sets, First() therefore picks the entry
            // from Arp rather than the directly built one.
            var boostrapperArpEntries = multiArpMainEntries.Concat(singleInstallProducts).GroupBy(d => d.Key).ToDictionary(d => d.Key, d => d.First().Value);


            #endregion

            try
            {
                /* Iterate over all ProductSetDefinitions and regcode(Arp) them.
                 * If they are regcoded, they are already installed and the cost of that ProductSet installation must be taken of the Disk. 
                 * IgnoreDiscCostData = true will cause curPsi.DiscCost = curPsi.CalculateDiscCostWithManuelUnselectedFeats(curPf); to take the currently installed RefCount into consideration.
                 * 
                 * */
                foreach (DsProductSet curPsd in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                {
                    foreach (DsProductSetInstance curPsi in curPsd.DsProductSetInstances)
                    {
                        // reinit 
                        curPsi.Products = new List<DsUIProduct>();

                        // Each feature is reset to refcount 0 with both flags false before the
                        // registry is read, so features without ARP data keep no values from an
                        // earlier call.
                        foreach (DsProductFeature curPf in curPsi.DsProductFeatures)
                        {
                            // Default refcount should always be 0.
                            curPf.ReferenceCount = 0;

                            // Initial State of this setting
                            curPf.IgnoreDiscCostData = false;
                            curPf.UnselectOnUninstallAll = false;


                            var referencedReleases = new List<string>();
                            string uiPath = string.Empty;


                            // Looked up by MainProductCode, while the ARP map is keyed by
                            // TransformedMpc. This product supplies the display name, platform and
                            // default folders for the UI product built below.
                            DsProduct arpDsProduct = this.InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curPf.MainProductCode];
                            // If this is true, the MPC of the bootstrapper ARP Entry does not exist in the set of the DsProductFeatures
                            if (!boostrapperArpEntries.ContainsKey(curPf.TransformedMpc))
                            {
                                Logger.Instance.LogTraceMessage(string.Format("curPf.TransformedMpc <{0}> not in this.BootStrapperArpEntries. (Maybe not on current installation media)", curPf.TransformedMpc));
                                // A skipped feature creates no DsUIProduct and keeps its reset
                                // values.
                                continue;
                            }
                            if (!this.BootStrapperArpEntries.ContainsKey(curPf.TransformedMpc))
                            {
                                // Copied the first time a TransformedMpc is seen, and later
                                // features with the same code reuse that entry.
                                this.BootStrapperArpEntries[curPf.TransformedMpc] = boostrapperArpEntries[curPf.TransformedMpc];
                            }

                            // ARP entries for the Product Features (torneTec Main, ControlDesk etc.) exist
                            if (this.BootStrapperArpEntries[curPf.TransformedMpc].RegKeyExists)
                            {
                                Logger.Instance.LogTraceMessage(string.Format("ARP exist for: <{0}>", curPf.TransformedMpc));

                                // Get Reference Count for currently processed feature.
                                var featureRefCounts = this.BootStrapperArpEntries[curPf.TransformedMpc].GetAllFeatureRefCountsFromRegistry();
                                if (featureRefCounts.ContainsKey(curPf.FeaturePath))
                                {
                                    // Only features whose FeaturePath has a registry refcount get
                                    // IgnoreDiscCostData set. For example, a stored count of 2
                                    // becomes ReferenceCount 2.
                                    curPf.ReferenceCount = featureRefCounts[curPf.FeaturePath];
                                    Logger.Instance.LogTraceMessage(string.Format("Refcount found: curPf.FeaturePath: <{0}> curPf.ReferenceCount: {1}", curPf.FeaturePath, curPf.ReferenceCount));
                                    Logger.Instance.LogTraceMessage("IgnoreDiscCostData");
                                    curPf.IgnoreDiscCostData = true;
                                }
                                else
                                {
                                    Logger.Instance.LogTraceMessage("No RefCount exist for: <" + curPf.FeaturePath + ">");
                                    curPf.IgnoreDiscCostData = false;
                                }

                                Logger.Instance.LogTraceMessage("getting Install location");
                                // uiPath is set only here. A feature without an existing ARP key
                                // keeps an empty path and may fall back to the default target
                                // folder below.
                                curPf.InstallLocation = this.BootStrapperArpEntries[curPf.TransformedMpc].InstallLocation;
                                uiPath = curPf.InstallLocation;
                                Logger.Instance.LogTraceMessage("Install location: " + curPf.InstallLocation);

                                // check 8dot3 support (short names)
                                if (!string.IsNullOrEmpty(curPf.InstallLocation))
                                {
                                    // The short-name check runs only for a non-empty install
                                    // location.
                                    curPf.InstallLocation8Dot3NamingEnabled = NameCreation.CheckIs8Dot3Enabled(curPf.InstallLocation);
                                    Logger.Instance.LogTraceMessage(string.Format("InstallLocation8Dot3NamingEnabled: {0}", curPf.InstallLocation8Dot3NamingEnabled));
                                }

                                // get referenced releases from registry
                                var curReferencedReleases = this.BootStrapperArpEntries[curPf.TransformedMpc].GetReferencedRelasesFromRegistry();
                                referencedReleases.AddRange(curReferencedReleases);

                                // The release name is compared with newlines replaced by spaces.
                                // For example, a two-line DVDARPName "X\nY" matches the registry
                                // value "X Y".
                                if (curReferencedReleases.Contains(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ')))
                                {
                                    Logger.Instance.LogTraceMessage("ARP referencedreleases contains name of the current release <" + this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ') + ">");
                                    if (referencedReleases.Count > 1)
                                    {
                                        // With more than one referenced release, a deselected
                                        // instance whose ARP entry holds more than one feature
                                        // refcount sets MediaRequiredForUninstallRelease.
                                        if (featureRefCounts.Count > 1 && curPsi.SelectionState == SelectionStateEnum.Deselected)
                                        {
                                            Logger.Instance.LogTraceMessage(
                                                "Installation Media required for Uninstall Release because of ProductSet <" +
                                                curPsi.UiName + ">");
                                            MediaRequiredForUninstallRelease = true;
                                        }
                                    }
                                    else if (referencedReleases.Count == 1
                                            && curPf.SelectionStatePf != SelectionStateEnum.Deselected
                                            && curPsi.SelectionState != SelectionStateEnum.Deselected
                                            )
                                    {
                                        curPf.UnselectOnUninstallAll = true;
                                    }
                                    // List.Remove drops only the first match, so the DsUIProduct
                                    // below keeps the other releases. For example, ["R1","Cur"]
                                    // becomes ["R1"].
                                    referencedReleases.Remove(this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '));
                                }

                                // if no product with the current main product code is initialized yet - create new product
                            }

                            // Products was reset for this instance, so each instance gets one
                            // DsUIProduct per distinct TransformedMpc. The first feature seen sets
                            // its path and referenced releases.
                            var curProduct = curPsi.Products.FirstOrDefault(o => o.TransformedMpc.Equals(curPf.TransformedMpc));
                            if (curProduct == null)
                            {
                                Logger.Instance.LogTraceMessage(string.Format("Generating new DsUIProduct: <{0}>", curPf.TransformedMpc));

                                if (!string.IsNullOrEmpty(uiPath))
                                {
                                    FoldersCaseSensitive.GetPathCaseSensitive(uiPath);
                                }

                                var curDsUiProduct = new DsUIProduct
                                {
                                    TransformedMpc = curPf.TransformedMpc,
                                    UiPath = uiPath,
                                    ReferencedReleases = referencedReleases,
                                    UiName = arpDsProduct.SetupInfoXml.DisplayName,
                                    UiBitSize = arpDsProduct.SetupInfoXml.MsiPlatform,
                                    UiSubFolder = arpDsProduct.SetupInfoXml.DefaultTargetDir,
                                    CpForceTargetdir = arpDsProduct.CpForceTargetDir,
                                    UseUnchangedInstallPath = arpDsProduct.UseUnchangedInstallPath
                                };

                                // Fallback path built as Path.Combine(DefaultTargetBaseDir,
                                // DefaultTargetDir) with corrected case. For example, base
                                // C:\Tools with subfolder Main gives C:\Tools\Main, while a rooted
                                // subfolder would replace the base entirely.
                                if (string.IsNullOrEmpty(curDsUiProduct.UiPath) && !string.IsNullOrEmpty(arpDsProduct.SetupInfoXml.DefaultTargetBaseDir))
                                {
                                    curDsUiProduct.UiPath = FoldersCaseSensitive.GetPathCaseSensitive(
                                        Path.Combine(arpDsProduct.SetupInfoXml.DefaultTargetBaseDir, curDsUiProduct.UiSubFolder));
                                }

                                Logger.Instance.LogTraceMessage(string.Format("Adding Feature with TransformedMpc <{0}> to curPsi with UiName: <{1}>", curPf.TransformedMpc, curPsi.UiName));
                                curPsi.Products.Add(curDsUiProduct);

                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop partway. Features already processed keep their new
                // values, while later instances keep their previous Products and feature values.
                Logger.Instance.LogErrorException(ex);
                Logger.Instance.LogErrorMessage(ex.StackTrace);
                returnVal = false;
            }



            return returnVal;
        }


        /// <summary>
        /// The check resources info and help.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CheckResources_InfoAndHelp()
        {
            try
            {
                var dvdInfoFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DVDInfo.xml");

                // Uses the DVD config of the loaded session when every link is present. Otherwise
                // it builds one from DVDInfo.xml in the application base directory.
                var dvdConfig = this.InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig ?? new DsReleaseDvdConfig(dvdInfoFileName, true);
                var resourcesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dvdConfig.ResourcesFolder);
                // The readme and help file names are resolved inside ResourcesFolder under the
                // application base directory.
                var readmeFileInfo = new FileInfo(Path.Combine(resourcesFolder, dvdConfig.Readme));

                CheckFileExistsAndNotEmpty(readmeFileInfo);

                Logger.Instance.LogInfoMessage("Value of Helpfile: " + dvdConfig.HelpFile);
                var helpFileInfo = new FileInfo(Path.Combine(resourcesFolder, dvdConfig.HelpFile));

                // Reached only when the readme passed, because the first failed check throws out
                // of the try block.
                CheckFileExistsAndNotEmpty(helpFileInfo);
            }
            catch (FileNotFoundException fnfe)
            {
                // A missing or too-short file logs only its message, while any other exception is
                // logged in full.
                Logger.Instance.LogErrorMessage(fnfe.Message);
                return false;
            }
            catch (FileFormatException ffe)
            {
                Logger.Instance.LogErrorMessage(ffe.Message);
                return false;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorException(ex);
                return false;
            }

            return true;
        }

        private bool CheckResources_EulaFiles()
        {
            try
            {
                // A null anywhere in the chain means there is nothing to check, and the method
                // returns true. An empty EULA list passes too.
                if (this.InstallSession?.DsReleaseDvd?.DsReleaseDvDConfig?.DsEulaConfigurations != null)
                {
                    foreach (var eulaConfiguration in this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsEulaConfigurations)
                    {
                        var eulaFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ResourcesFolder, eulaConfiguration.LoadFileName);

                        // The first missing or too-short EULA file throws and stops the loop.
                        CheckFileExistsAndNotEmpty(new FileInfo(eulaFileName));
                    }
                }
            }
            catch (FileNotFoundException fnfe)
            {
                Logger.Instance.LogErrorMessage(fnfe.Message);
                return false;
            }
            catch (FileFormatException ffe)
            {
                Logger.Instance.LogErrorMessage(ffe.Message);
                return false;
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorException(ex);
                return false;
            }

            return true;
        }

        private static void CheckFileExistsAndNotEmpty(FileInfo readmeFileInfo)
        {
            if (!readmeFileInfo.Exists)
            {
                // Missing files raise FileNotFoundException, which both resource checks catch and
                // log as a plain message.
                throw new FileNotFoundException(string.Format(Resources.MasterSetupSession_CheckResources_Could_not_find_the_file___0__, readmeFileInfo.FullName));
            }

            // FileShare.ReadWrite lets the open succeed while other handles with read or write
            // access to the file exist.
            using (var fs = new FileStream(readmeFileInfo.FullName, FileMode.Open, FileAccess.Read, share: FileShare.ReadWrite))
            {
                using (var sr = new StreamReader(fs))
                {
                    // StreamReader decodes the bytes as UTF-8 by default and detects byte order
                    // marks, so the length counts decoded characters, not bytes.
                    var content = sr.ReadToEnd();
                    // Fewer than 10 characters counts as empty or unreadable. A 9-character file
                    // fails and a 10-character file passes.
                    if (content.Length < 10)
                    {
                        throw new FileFormatException(string.Format(Resources.MasterSetupSession_CheckResources_The_file_is_empty_or_not_readable___0__, readmeFileInfo.FullName));
                    }
                }
            }

        }

    }
}
