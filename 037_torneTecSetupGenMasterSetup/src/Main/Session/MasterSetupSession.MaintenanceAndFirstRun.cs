/*
 * Validates command-line options and initializes the setup session, for both a first run and a
 * maintenance run. MasterSetupFirstRun runs a fixed chain of initialization steps and checks, and
 * stops with false at the first one that fails. It then optionally reads the unattended file named
 * by --load, selects products and flags features with a fixed target directory.
 * MasterSetupMaintenanceRun prepares the session-wide values, rejects option combinations that
 * conflict with extra installed instances, resolves the source media in unattended mode and
 * applies the --load file. Most members read and write shared session state: MsCmdLineStates,
 * InstallSession, PreSelectedProductSets and the lowercase productString/productsString used in
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.SetupGen.MasterSetup.Helper.Extensions;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using System.Globalization;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using System.Reflection;
using System.IO;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using SetupResources = torneTec.SetupGen.MasterSetup.Base.Properties.Resources;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.Helpers.StringHandling;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    /// <summary>
    /// Session object established after starting the setup 
    /// </summary>
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        #region Methods

        /// <summary>
        /// block cmd line params that are not working in maintenance mode
        /// </summary>
        private bool BlockForbiddenCmdLineParams()
        {
            // Without an InstallSession the abort state stays None, so only the None rules and the
            // session-state rules below apply.
            AbortState abortState = AbortState.None;
            if (InstallSession != null)
                abortState = AbortedFlags.GetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId);

            // The first pass depends on the abort flag stored for this DVD id. Abort states not
            // listed as cases pass this switch without any check.
            switch (abortState)
            {
                case AbortState.None:
                    // In the non-aborted case, unattended install, modify or repair must name a
                    // configuration file. For example, --install without --load logs the error and
                    // returns false.
                    if (MsCmdLineStates.Install || MsCmdLineStates.Modify || MsCmdLineStates.Repair)
                    {
                        if (string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
                        {
                            Logger.Instance.LogErrorMessage("Missing parameter --load in unattended maintenance mode.");
                            return false;
                        }
                    }
                    break;

                // After a user abort, --install, --modify, --configonly, --multiinstance and
                // --load are all rejected. Other options, such as --repair or --uninstall, pass
                // this block.
                case AbortState.UserAborted:
                    if (MsCmdLineStates.Install)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledUser Mode: --install");
                        return false;
                    }
                    if (MsCmdLineStates.Modify)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledUser Mode: --modify");
                        return false;
                    }
                    if (MsCmdLineStates.Configonly)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledUser Mode: --configonly");
                        return false;
                    }
                    if (MsCmdLineStates.Multiinstance)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledUser Mode: --multiinstance");
                        return false;
                    }

                    if (!string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledUser Mode: --load");
                        return false;
                    }
                    break;
                // The same five options are rejected as after a user abort, only in a different
                // order. When several are given, the first one tested decides the logged message.
                case AbortState.ErrorAborted:
                    if (MsCmdLineStates.Install)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledError Mode: --install");
                        return false;
                    }
                    if (MsCmdLineStates.Modify)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledError Mode: --modify");
                        return false;
                    }
                    if (MsCmdLineStates.Configonly)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledError Mode: --configonly");
                        return false;
                    }

                    if (!string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledError Mode: --load");
                        return false;
                    }

                    if (MsCmdLineStates.Multiinstance)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in CanceledError Mode: --multiinstance");
                        return false;
                    }
                    break;
            }

            // The second pass runs only if the abort-state pass did not return. Both passes must
            // succeed for the method to return true.
            switch (SessionState)
            {
                // In Install mode the maintenance operations are rejected, and so is an explicit
                // --dvdroot.
                case InstallStateEnum.Install:
                    if (MsCmdLineStates.Modify)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Install Mode: --modify");
                        return false;
                    }
                    if (MsCmdLineStates.Repair)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Install Mode: --repair");
                        return false;
                    }
                    if (MsCmdLineStates.Uninstall)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Install Mode: --uninstall");
                        return false;
                    }
                    if (!string.IsNullOrEmpty(MsCmdLineStates.Dvdroot))
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Install Mode: --dvdroot");
                        return false;
                    }
                    break;
                case InstallStateEnum.Modify:
                    // Modify mode rejects --install and logs a hint about the unattended file. str
                    // adds the load file name when one was given, for example ": <setup.ini>", and
                    // stays empty otherwise.
                    if (MsCmdLineStates.Install)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Modify Mode: --install");
                        string str = string.Empty;
                        if (!string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
                        {
                            str = $": <{MsCmdLineStates.LoadFileName}>";
                        }
                        // productsString is filled by MasterSetupMaintenanceRun, so this message
                        // depends on that having run first.
                        Logger.Instance.LogErrorMessage($"Important: All {productsString} you want to be installed " +
                                                        "must be set = \"TRUE\" in the configuration file for unattended mode " +
                                                        $"{str}!");
                        return false;
                    }
                    break;
                // Repair mode rejects only --install here; the other options are checked elsewhere
                // or not at all.
                case InstallStateEnum.Repair:
                    if (MsCmdLineStates.Install)
                    {
                        Logger.Instance.LogErrorMessage("Parameter not allowed in Repair Mode: --install");
                        return false;
                    }
                    break;
            }
            // True means that no option conflicts with either the abort state or the session
            // state.
            return true;
        }

        /// <summary>
        /// block cmd line params or installation configs that are not working with multi-instance
        /// </summary>
        private bool BlockForbiddenInstanceCmd()
        {
            // flag records whether any extra instance is installed and selected. stringBuilder
            // collects entries such as "<Name, instance: 2> " for the error messages.
            bool flag = false;
            StringBuilder stringBuilder = new StringBuilder();
            foreach (DsProductSet productSetDefinition in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                foreach (DsProductSetInstance productSetInstance in productSetDefinition.DsProductSetInstances)
                {
                    // Instance ids are compared as strings, so only the ids "0" and "1" are
                    // exempt. For example, instance "2" in state InstalledAndSelected sets flag.
                    if (!productSetInstance.InstanceId.Equals("0") && !productSetInstance.InstanceId.Equals("1") && productSetInstance.SelectionState == SelectionStateEnum.InstalledAndSelected)
                    {
                        Logger.Instance.LogTraceMessage("Found additional InstalledAndSelected instance: " + productSetDefinition.UiName + ", instance: " + productSetInstance.InstanceId);
                        stringBuilder.Append("<" + productSetDefinition.UiName + ", instance: " + productSetInstance.InstanceId + "> ");
                        flag = true;
                    }
                }
            }
            // Extra instances alone do not block. They block only together with --load or
            // --configonly, and --load is tested first, so it decides the message when both are
            // given.
            if (flag && !string.IsNullOrEmpty(MsCmdLineStates.LoadFileName))
            {
                Logger.Instance.LogErrorMessage("Parameter not allowed: --load." + 
                                                " At least one other than the first instance of a multi instance" + 
                                                string.Format(CultureInfo.InvariantCulture, " {0} is installed: {1}", productString, stringBuilder));
                return false;
            }
            if (flag && MsCmdLineStates.Configonly)
            {
                Logger.Instance.LogErrorMessage("Parameter not allowed: --configonly." + 
                                                " At least one other than the first instance of a multi instance" + 
                                                string.Format(CultureInfo.InvariantCulture, " {0} is installed: {1}", productString, stringBuilder));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Workflow if Maintenance is required and updates w/o unattended config are not possible
        /// </summary>
        public virtual bool MasterSetupMaintenanceRun()
        {

            // Shutdown after setup is always disabled in a maintenance run, whatever earlier input
            // set it to.
            InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = false;
            // Add made LogTimeStamp to ExeDir for log file paths
            InstallSession.ExecutionTime = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");

            // get the string set from configuration file
            productString = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNameSingular.ToLower();
            // Both names are lowercased for use inside log messages. BlockForbiddenInstanceCmd
            // reads productString, so these assignments must come before the call below.
            productsString = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.ItemNamePlural.ToLower();

            // Line breaks in the ARP name are turned into spaces so the converted name fits on one
            // line.
            DsBasicInformation.DvdArpNameConverted = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ');

            // Conflicting instance options stop the run before the source media is touched.
            if (!BlockForbiddenInstanceCmd())
                return false;

            bool successFlag;
            // The source media is resolved only in unattended mode; an interactive maintenance run
            // skips this step.
            if (MsCmdLineStates.Unattended)
            {
                // in Rollback/Uninstall case dvd root will not found, but it is not needed at all in rollback/uninstall phase
                if (MsCmdLineStates.Uninstall)
                {
                    GetDvdRoot();
                }
                else
                {
                    successFlag = GetDvdRoot();
                    if (!successFlag)
                    {
                        Logger.Instance.LogErrorMessage("Could not initialize the source media.");
                        return false;
                    }
                }
            }

            // A whitespace-only name counts as no file here. The file is read in interactive and
            // unattended mode alike.
            if (!string.IsNullOrWhiteSpace(MsCmdLineStates.LoadFileName))
            {
                // The event payload is three parts joined by '#': "1", the setup title resource
                // and the status text.
                RaiseInstallationStepChangedBase(new ValueEventArgs("1#" + SetupResources.torneTec_Setup_2 + "#" + SetupResources.Reading_unattended_configuration_file));
                Logger.Instance.LogTraceMessage(SetupResources.Reading_unattended_configuration_file);
                Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, SetupResources.Reading_unattended_configuration_file));

                successFlag = ReadMasterSetupUnattendedIniFile(MsCmdLineStates.LoadFileName);
                if (!successFlag)
                {
                    Logger.Instance.LogErrorMessage("Could not initialize configuration data! torneTec Setup cancels.");
                    return false;
                }
                if (MsCmdLineStates.Unattended)
                {
                    // Unlike MasterSetupFirstRun, products are selected from the file only when
                    // running unattended.
                    SelectProductsByUnattendedData(SessionState);
                }
                //set flags to allow runim options that were changed via console when user selection is skipped
                UseRecordedDataProductSetSelection = true;
                // Both flags are set whenever a file was loaded, even in interactive mode, so that
                // later steps use the recorded selection and run options.
                UseRecordedDataRunIm = true;
            }
            return true;
        }

        /// <summary>
        /// Moves logs from the temporary folder to the session's final log directory. It does
        /// nothing when there is no session or the final directory is empty.
        /// </summary>
        private void SwitchLogFolder()
        {
            if (InstallSession == null)
                return;

            string finalMsLoggingDir = InstallSession.GetFinalMsLoggingDir();
            if (string.IsNullOrEmpty(finalMsLoggingDir))
                return;

            InstallSession.InstallSessionFinalLogDir = finalMsLoggingDir;

            // Logs written to the temporary torneTecMainSetup folder before the final location was
            // known are moved over, and later logging goes to the new path.
            DsLogFile.MoveLogFiles(Path.Combine(Path.GetTempPath(), "torneTecMainSetup"), InstallSession.InstallSessionFinalLogDir);
            // The move runs before CurrentLogPath is switched, so later log output goes to the new
            // folder.
            DsBasicInformation.CurrentLogPath = InstallSession.InstallSessionFinalLogDir;

            try
            {
                // An extra --logfolder copy uses ExecutionTime, which MasterSetupMaintenanceRun
                // sets. An exception here is only traced, because the move and the path switch are
                // already done.
                if (!string.IsNullOrEmpty(MsCmdLineStates.Logfolder))
                {
                    DsLogFile.AddLogfilePath(InstallSession.InstallSessionFinalLogDir, MsCmdLineStates.Logfolder, InstallSession.ExecutionTime);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogTraceMessage(ex.Message);
            }
        }

        /// <summary>
        /// Continue with initialization of this session
        /// </summary>
        internal bool MasterSetupFirstRun()
        {
            // Each step below must succeed before the next runs. The first failure ends the run
            // with false.
            Logger.Instance.LogTraceMessage(SetupResources.Statustext_Initializing);
            Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, SetupResources.Statustext_Initializing));

            // Init entities
            Logger.Instance.LogTraceMessage("Initializing torneTec Setup");

            // Failures in the three initialization steps are logged here with a cancel message.
            if (!InitEntitiesFirstRun())
            {
                Logger.Instance.LogErrorMessage("Could not initialize torneTec Setup! torneTec Setup cancels.");
                return false;
            }

            // Prepare initial user inputs
            Logger.Instance.LogTraceMessage("Initializing default input data");

            if (!PrepareInitialUserInput())
            {
                Logger.Instance.LogErrorMessage("Could not initialize default input data! torneTec Setup cancels.");
                return false;
            }

            // Init compatibility mode flags
            Logger.Instance.LogTraceMessage("Initializing compatibility flags");

            if (!SetCompatibilityFlags())
            {
                Logger.Instance.LogErrorMessage("Could not initialize compatibility flags! torneTec Setup cancels.");
                return false;
            }

            // Check if setup block is set ans device is participant of it 
            Logger.Instance.LogTraceMessage("Checking setup locks");

            // The lock, update and startup-directory checks log their own reasons, so no extra
            // message is written here on failure.
            if (!CheckSetupLocks())
                return false;

            // Check if update setup is possible
            Logger.Instance.LogTraceMessage("Checking if update setups are possible");

            if (!CheckUpdatePossible())
                return false;

            Logger.Instance.LogTraceMessage("Checking if the startup directory contains invalid characters");

            if (!CheckStartupDirectory())
                return false;

            // Fills PreSelectedProductSets before any unattended selection is applied below.
            PreSelectProductSets();

            if (!string.IsNullOrWhiteSpace(MsCmdLineStates.LoadFileName))
            {
                RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("1{0}{1}{2}{3}", "#", SetupResources.torneTec_Setup_2, "#", SetupResources.Reading_unattended_configuration_file)));

                Logger.Instance.LogTraceMessage(SetupResources.Reading_unattended_configuration_file);
                Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, SetupResources.Reading_unattended_configuration_file));

                // The same file reading as in MasterSetupMaintenanceRun, but selection is decided
                // separately below.
                if (!ReadMasterSetupUnattendedIniFile(MsCmdLineStates.LoadFileName))
                {
                    Logger.Instance.LogErrorMessage("Could not initialize configuration data! torneTec Setup cancels.");
                    return false;
                }

                //set flags to allow runim options that were changed via console when user selection is skipped
                UseRecordedDataProductSetSelection = true;
                UseRecordedDataRunIm = true;
            }

            // Here selection runs whenever a file was loaded or the DVD is an update setup, even
            // without --load, and it does not depend on unattended mode.
            if (!string.IsNullOrWhiteSpace(MsCmdLineStates.LoadFileName) || InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup)
            {
                SelectProductsByUnattendedData(SessionState);
            }

            // Runs last, after the selection, and marks which features have a fixed target
            // directory.
            SetFixedTargetDir();

            return true;
        }

        /// <summary>
        /// A DVD with exactly one product set preselects it as InstalledByDefault. For update
        /// setups, every set whose features all have an existing main ARP entry becomes
        /// IsInstalled, which overwrites InstalledByDefault for a single set.
        /// </summary>
        internal void PreSelectProductSets()
        {
            if (InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.Count == 1)
            {
                DsProductSet productSetForProductSetSelection = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.First();
                PreSelectedProductSets[productSetForProductSetSelection.UniqueProductSetName] = PreSelectionReason.InstalledByDefault;
                Logger.Instance.LogTraceMessage(FormattableString.Invariant($"ProductSet {productSetForProductSetSelection.UniqueProductSetName} InstalledByDefault: {PreSelectedProductSets[productSetForProductSetSelection.UniqueProductSetName]}"));
            }

            if (InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup)
            {
                foreach (DsProductSet productSetForProductSetSelection in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
                {
                    // All() is true for a set without features, so such a set is also marked
                    // IsInstalled. For example, a set with features A and B is marked only if both
                    // ARP keys exist.
                    if (productSetForProductSetSelection.DsProductFeatures.All(f => ArpHandler.GetMainArpEntry(f.MainProductCode.FormatGuid()).RegKeyExists))
                    {
                        PreSelectedProductSets[productSetForProductSetSelection.UniqueProductSetName] = PreSelectionReason.IsInstalled;
                        Logger.Instance.LogTraceMessage(FormattableString.Invariant($"ProductSet {productSetForProductSetSelection.UniqueProductSetName} IsInstalled: {PreSelectedProductSets[productSetForProductSetSelection.UniqueProductSetName]}"));
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the application's base directory contains any character listed in
        /// UnSupportedSourcePathChars. The message is logged and also added to DsErrorState.
        /// </summary>
        internal bool CheckStartupDirectory()
        {
            DirectoryInfo startupDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            bool foundInvalidCharacters = PathFileName.FindCharactersInPath(startupDir.FullName, InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UnSupportedSourcePathChars, out string charactersFound);

            if (foundInvalidCharacters)
            {
                string separator = ", ";

                // Both the configured character list and the characters found are split with ", "
                // before they are inserted into the resource message.
                string charactersNotSupported = torneTecStringHandling.AddSeparatorsToString(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UnSupportedSourcePathChars, separator, true);
                string loggedCharacters = torneTecStringHandling.AddSeparatorsToString(charactersFound, separator, true);

                string msg = String.Format(CultureInfo.InvariantCulture, SetupResources.Error_Msg_Illegal_Characters_In_StartupDirectory, loggedCharacters, charactersNotSupported);
                Logger.Instance.LogErrorMessage(msg);
                DsErrorState.AddMessage(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks only apply to --install on an update setup; in every other case the method
        /// returns true.
        /// </summary>
        internal bool CheckUpdatePossible()
        {
            if (MsCmdLineStates.Install && InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup)
            {
                // FindNewerVersion returns an empty string when no newer version is found. Any
                // product that is installed in a newer version cancels the install.
                var newerVersions = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.Select(msi => FindNewerVersion(msi.MainProductCode.FormatGuid()));
                if (newerVersions.Any(v => v != string.Empty))
                {
                    Logger.Instance.LogErrorMessage("At least one product is already installed in a newer version - cancelling installation.");
                    return false;
                }
                var equalVersions = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.Select(msi => FindEqualVersion(msi.MainProductCode.FormatGuid()));
                // The install is cancelled only if every product is already present in the same
                // version. For example, with two products where only one matches, the update goes
                // ahead. With no MsiSetups at all, All() is true and the install is cancelled.
                if (equalVersions.All(v => v != string.Empty))
                {
                    Logger.Instance.LogErrorMessage("All products are already installed in the same version - cancelling installation.");
                    return false;
                }

                Logger.Instance.LogInfoMessage("Product update possible.");
            }

            return true;
        }

        internal bool CheckSetupLocks()
        {
            // Lock checking applies only to --install when the DVD config names a setup lock.
            bool checkSetupBlock = MsCmdLineStates.Install && !string.IsNullOrWhiteSpace(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.SetupLock);
            if (!checkSetupBlock)
                return true;

            List<string> arpEntriesOfSameBlock = FindSetupLocksInstalled();
            if (!arpEntriesOfSameBlock.Any())
                return true;
            
            // Installed entries of the same lock are listed one per line, followed by the DVD's
            // ARP name, in the message formatted with the current culture.
            string arpEntriesString = string.Join("\n", arpEntriesOfSameBlock.ToArray());
            string msg = string.Format(SetupResources.BlockSetupLockInstallations_, arpEntriesString, InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName);

            Logger.Instance.LogErrorMessage(msg);
            return false;
        }

        /// <summary>
        /// Find target paths that are already used, but not installed by means of an arp entry.
        /// </summary>
        /// <returns>List of used pathes.</returns>
        public Dictionary<string, List<string>> FindBlockedPathsBySelection(IEnumerable<DsProductSet> objProductSets)
        {
            Dictionary<string, List<string>> dictonary = new Dictionary<string, List<string>>();
            List<DsProductSetInstance> productSetInstances = new List<DsProductSetInstance>();

            Logger.Instance.LogTraceMessage("Searching existing target paths");
            productSetInstances.AddRange(objProductSets.SelectMany(dsProductSet => dsProductSet.DsProductSetInstances, (dsProductSet, pi) => new { dsProductSet, pi })
                .Where(a => a.pi.UiActionState.Equals(InstallationActionStateEnum.InstallAndSelect) || a.pi.UiActionState.Equals(InstallationActionStateEnum.StatusQuo) && a.pi.UiActionDefaultState.Equals(InstallationActionStateEnum.Reinstall))
                .Select(a => a.pi));

            Dictionary<string, DsUIProduct> matchedUiProducts = new Dictionary<string, DsUIProduct>();
            foreach (DsProductSetInstance instance in productSetInstances)
            {
                foreach (var uiProduct in instance.Products)
                {
                    Logger.Instance.LogTraceMessage(FormattableString.Invariant($"UiName: {uiProduct.UiName}: CpForceTargetdir {uiProduct.CpForceTargetdir}"));
                    // Products without an entry in BootStrapperArpEntries are skipped, as are
                    // products that are already registered.
                    if (!uiProduct.CpForceTargetdir && BootStrapperArpEntries.ContainsKey(uiProduct.TransformedMpc) && !BootStrapperArpEntries[uiProduct.TransformedMpc].RegKeyExists)
                    {
                        string targetDir = uiProduct.UiPath;
                        // Without an explicit UiPath the directory is the global base plus
                        // subfolder plus instance postfix. For example, "App" with postfix "_2" on
                        // x64 gives GlobalTargetDirX64\App_2.
                        if (string.IsNullOrEmpty(targetDir))
                        {
                            // The bit size must equal "x64" exactly; any other value uses the x86
                            // base directory.
                            if (uiProduct.UiBitSize.Equals("x64"))
                                targetDir = Path.Combine(DsBasicInformation.GlobalTargetDirX64, uiProduct.UiSubFolder + instance.UiInstancePathPostfix);
                            else
                                targetDir = Path.Combine(DsBasicInformation.GlobalTargetDirX86, uiProduct.UiSubFolder + instance.UiInstancePathPostfix);
                        }

                        matchedUiProducts[targetDir] = uiProduct;

                        // Only the top level is checked, and one file or folder there is enough to
                        // report the directory as blocked.
                        if (Directory.Exists(targetDir) && Directory.EnumerateFileSystemEntries(targetDir, "*", SearchOption.TopDirectoryOnly).Any())
                        {
                            // An instance can collect several blocked paths, one for each matching
                            // product.
                            if (!dictonary.ContainsKey(instance.UiName))
                            {
                                dictonary[instance.UiName] = new List<string>();
                            }
                            dictonary[instance.UiName].Add(targetDir);
                        }
                    }
                }
            }
            return dictonary;
        }

        /// <summary>
        /// For each feature, looks up the DVD setup with the same main product code and sets
        /// FixedTargetDir when that setup's info gives a non-empty DefaultTargetBaseDir.
        /// </summary>
        private void SetFixedTargetDir()
        {
            foreach (var productSetDefinition in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
            {
                foreach (var productSetInstance in productSetDefinition.DsProductSetInstances)
                {
                    foreach (var productFeature in productSetInstance.DsProductFeatures)
                    {
                        foreach (var product in InstallSession.DsReleaseDvd.DsProductSetupsOnDvd)
                        {
                            // Keys are compared with the raw MainProductCode, not the FormatGuid
                            // form used in the ARP lookups. A feature without a matching setup
                            // keeps its previous FixedTargetDir.
                            if (product.Key.Equals(productFeature.MainProductCode))
                            {
                                productFeature.FixedTargetDir = !string.IsNullOrEmpty(product.Value.SetupInfoXml.DefaultTargetBaseDir);
                            }
                        }
                    }
                }
            }
        }
        #endregion Methods
    }
}
