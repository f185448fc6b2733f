/*
 * Keeps the single installation session of the master setup and drives its startup. StartUp
 * applies the command-line states, checks running programs in unattended mode, and checks the
 * preconditions. It then asks SetStartupSessionState for 1 (recorded session loaded from the
 * installed Setup folder), 0 (fresh install, which must be launched by Setup or SetupCmd) or -1.
 * GetDvdRoot later resolves the installation media from the command line, the recorded path or a
 * dialog, and VerifyNewDvdRootPath checks each candidate. These methods share static state in
 * DsBasicInformation, DsModernDialog and DsErrorState, and they need InstallSession loaded first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Core.Serialization;
using torneTec.SetupGen.MasterSetup.DataAccess;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.Dialog;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.MsiHelper;
using CommandParameters = torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.Helpers.StringHandling;
using torneTec.SetupGen.Helpers.Processes;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    /// <summary>
    /// DataContracted class that contains all installation data.
    /// Enhanced with KnownType-Attribute to avoid exception if the serializer cannot determine the type -> this is especially the case for ds-internal.
    /// Singleton.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    [KnownType(typeof(string[]))]
    public partial class MasterSetupSession : MsEvents, IMasterSetupSession
    {
        #region private Fields

        /// <summary>
        /// Backing field of the singleton. The constructor stores itself here, so any new
        /// construction replaces the instance that Instance returns.
        /// </summary>
        private static MasterSetupSession instance;

        private int bsSessionIndex;
        private string productString;
        private string productsString;

        #endregion private Fields

        #region public Properties

        /// <summary>
        /// The install session data.
        /// </summary>
        public IDsInstallSession InstallSession { get; set; }

        /// <summary>
        /// the session is not exclusive, because another master setup has already written its data file.
        /// </summary>
        public virtual bool IsExclusive { get; internal set; } = true;

        /// <summary>
        /// Set once by the constructor. Under the Test command-line state it lies in the same temp
        /// folder as the default MsDataDir, otherwise beside the executable.
        /// </summary>
        public string InstallSessionDataFile { get; internal set; }
        public string ExecutableListFile { get; internal set; }
        public bool IsInitialized { get; set; }
        public bool RunPostInstall { get; set; }

        /// <summary>
        /// Wenn true werden alle Produktauswahlen von dem letzten torneTec Install übernommen
        /// </summary>
        public bool UseRecordedDataProductSetSelection { get; set; }

        /// <summary>
        /// If true all RunIM options of the ps and the RunIM command line options are ignored and the run im states are taken from the torneTec install.
        /// </summary>
        public bool UseRecordedDataRunIm { get; set; }

        /// <summary>
        /// This state indicates, that the session was cancelled during startup (after applying reactivation COMMAND LINE parameters).
        /// </summary>
        public bool StartupAbortedState { get; set; }

        /// <summary>
        /// After executing the release specific installation, the pre valid check operation determines whether this release was the last installation release and thereby
        /// switches this flag to 'true'; only in this case we are allowed to uninstall the Master Setup from the target machine!.
        /// </summary>
        public bool CanUninstallMasterSetupAtFinish { get; internal set; }
        /// <summary>
        /// This state indicates, that the uninstall missing boot strapper failed or complained for any reasons.
        /// </summary>
        public bool UninstallBootStrapperIncomplete { get; set; }

        /// <summary>
        /// This flag will be switch to 'true' if the pre valif check operation of the required torneTec release has set the session state property to value 'SwitchToTrunk'.
        /// After executing the complete toolchain and the CanUninstallMasterSetupAtFinish is 'true', an uninstall of the Master Setup  will be withheld and the
        /// target system is rebooted by the MasterSetupSession shutdown.
        /// </summary>
        public bool CanShutDownMachineAtFinish { get; internal set; }

        /// <summary>
        /// This property reflects the number of Boot Strappers, that must be run by the SessionManager.
        /// It ist used for computing of the internal percentage display.
        /// </summary>
        public int BootStrapperToExecuteCount { get; internal set; }
        public virtual Dictionary<Guid, IArpMainEntry> BootStrapperArpEntries { get; internal set; } = new Dictionary<Guid, IArpMainEntry>();
        public virtual Dictionary<Guid, IArpMainEntry> OriginalBootStrapperArpEntries { get; internal set; } = new Dictionary<Guid, IArpMainEntry>();
        public Dictionary<string, IArpEntry> AllMsArpEntries { get; internal set; } = new Dictionary<string, IArpEntry>();
        public Dictionary<string, IArpEntry> UpdateMsArpEntries { get; internal set; } = new Dictionary<string, IArpEntry>();
        public string LogFileTempMasterSetup { get; set; } = Helper.LogFiles.DsLogFile.DefaultTempLogFile;
        public string MsDataDir { get; set; } = Path.Combine(Path.GetTempPath(), "torneTecMainSetup");

        public string LocalInstalledApplicationFullName { get; internal set; } = string.Empty;

        /// <summary>
        /// Stays Undefined until SetStartupSessionState runs, which first sets
        /// InstallationStateInit and moves to Installed only when recorded session data loads.
        /// </summary>
        public virtual InstallStateEnum SessionState { get; set; } = InstallStateEnum.Undefined;


        /// <summary>
        /// Gets a dictionary containing all convenience preselected productSets.
        /// Key is the PSId, value is the reason.
        /// </summary>
        public Dictionary<string, PreSelectionReason> PreSelectedProductSets { get; } = new Dictionary<string, PreSelectionReason>();


        /// <summary>
        /// Computed once per instance from the temp path, in the same folder as the default
        /// MsDataDir; assigning MsDataDir later does not move this file.
        /// </summary>
        public string BackupFolderFile { get; } = Path.Combine(Path.GetTempPath(), "torneTecMainSetup", "BackupFolder.txt");

        public virtual List<string> BackupFolders { get; private set; } = new List<string>();
        public List<DsProductSetInstance> DeselectedPsInstances { get; set; } = new List<DsProductSetInstance>();
        /// <summary>
        /// Default helpers; the internal setters let code in the same assembly put other
        /// implementations in place.
        /// </summary>
        internal IInternalMsiHelper InternalMsiHelper { get; set; } = new InternalMsiHelper();
        internal IArpHandler ArpHandler { get; set; } = new ArpHandler();

        public bool InstallationManagerInvolved { get; set; } = true;
        public bool MediaRequiredForUninstallRelease { get; private set; }
        public bool UserReboot { get; private set; }

        #endregion public Properties

        #region private Properties

        /// <summary>
        /// Fixed one-second pause that StartUp applies before most of its failing returns; the
        /// command-line parsing failure returns without it.
        /// </summary>
        private int ShortWaitTime
        {
            get
            {
                return 1000;
            }
        }
        #endregion private Properties
        /// <summary>
        /// Konstruiert eine einzelne InstallSession. Die Session kann also in nur einen Thread konstruiert werden.
        /// </summary>
        internal MasterSetupSession()
        {
            // Paths are based on the application base directory, not the current directory. The
            // executable list always sits beside the executable, while the session data file moves
            // to the temp folder in Test mode.
            DirectoryInfo setupExeDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            if (CommandParameters.MsCmdLineStates.Test)
            {
                this.InstallSessionDataFile = Path.Combine(Path.GetTempPath(), "torneTecMainSetup", "InstallSessionData.xml");
            }
            else
            {
                this.InstallSessionDataFile = Path.Combine(setupExeDir.FullName, "InstallSessionData.xml");
            }
            this.ExecutableListFile = Path.Combine(setupExeDir.FullName, "ExecutableList.xml");
            instance = this;
        }

        /// <summary>
        /// Returns instance.
        /// </summary>
        public static MasterSetupSession Instance
        {
            get
            {
                // Creates the session lazily under SingletonLock, so concurrent first callers
                // share one instance.
                lock (SingletonLock)
                {
                    return instance ?? (instance = new MasterSetupSession());
                }
            }
        }
        /// <summary>
        /// Initialize internal InstallSession data and set internal state to term: Initialized |Installation | Silent | Maintainance | Update.
        /// </summary>
        /// <returns></returns>
        public virtual int StartUp()
        {
            // Blocks on the shared AutoResetEvent before any startup work, so StartUp proceeds
            // only once that event is signalled.
            AutoResetEvent.WaitOne();
            int startupResult = 0;
            try
            {
                string osName = DsTargetSystemInformations.Instance.OsName;
                Logger.Instance?.LogInfoMessage("Os name = " + osName);
                Logger.Instance.LogTraceMessage("Current working directory of torneTec Setup: <" + AppDomain.CurrentDomain.BaseDirectory + ">");
                // Makes relative paths used later resolve against the executable's folder rather
                // than the launch directory.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

                // A command-line failure returns -1 at once, before the parsed-success event is
                // raised and without the usual pause.
                if (!SetCommandLineStates())
                {
                    Logger.Instance?.LogErrorMessage("Could not perform SetCommandLineStates! torneTec Setup cancels.");
                    return -1;
                }

                RaiseInstallSessionCommandLineParsedSuccess();


                // Running programs are only checked when the run is unattended; interactive runs
                // go straight to the preconditions.
                if (CommandParameters.MsCmdLineStates.Unattended)
                {
                    if (!CheckRunningPrograms())
                    {
                        Logger.Instance?.LogErrorMessage("Could not check running programs!");
                        Thread.Sleep(ShortWaitTime);
                        return -1;
                    }
                }

                if (!PreConditions.CheckAllPreconditions())
                {
                    Logger.Instance?.LogErrorMessage("Preconditions not met! torneTec Setup cancels.");
                    Thread.Sleep(ShortWaitTime);
                    return -1;
                }

                // The log folder is switched before the result is tested, so this happens even
                // when state detection failed.
                startupResult = SetStartupSessionState();
                SwitchLogFolder();

                if (-1 == startupResult)
                {
                    Logger.Instance?.LogErrorMessage("SetStartupSessionState returns -1! Session state could not be detected! torneTec Setup cancels.");
                    Thread.Sleep(ShortWaitTime);
                    return startupResult;
                }

                Logger.Instance?.LogTraceMessage(string.Format("this.SessionState is: {0}", SessionState));

                DsParentProcess.LogParentProcessInfos();
                // Parents named in this list skip the direct-start check below. The match is exact
                // and case-sensitive, so "devenv" matches but "DevEnv" does not.
                string[] doNotHandleDirectStartupParentProcesses = { "msvsmon", "ReSharper", "nunit", "devenv" };

                bool parentProcessCanBeIgnored = (DsParentProcess.CurrentParentProcess != null && doNotHandleDirectStartupParentProcesses.Contains(DsParentProcess.CurrentParentProcess.ProcessName));

                // Only result 0, where no recorded session was found, is checked. A parent named
                // "setup" or "SETUPCMD" passes, while a missing parent or one such as "explorer"
                // makes StartUp return -1; maintenance runs with result 1 skip this.
                if (startupResult == 0 && !parentProcessCanBeIgnored)
                {
                    // install mode. Check parent process names, because direct startup is only allowed via dedicated executables.
                    if (DsParentProcess.CurrentParentProcess == null || (!DsParentProcess.CurrentParentProcess.ProcessName.Equals("Setup", StringComparison.OrdinalIgnoreCase) &&
                        !DsParentProcess.CurrentParentProcess.ProcessName.Equals("SetupCmd", StringComparison.OrdinalIgnoreCase)))
                    {
                        Logger.Instance?.LogErrorMessage("Direct calls of torneTec.MasterSetup.exe in INSTALL mode are not allowed. Use Setup.exe or SetupCmd.exe");
                        Thread.Sleep(ShortWaitTime);
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during startup is logged with its stack trace and turned into -1
                // instead of propagating to the caller.
                Logger.Instance?.LogErrorMessage("Could not start setup. Reason: " + ex.Message);
                Logger.Instance?.LogErrorMessage("Trace: " + ex.StackTrace);
                Thread.Sleep(ShortWaitTime);
                return -1;
            }

            // Reaching here means 0 for a fresh install or 1 when a recorded session was loaded.
            return startupResult;
        }

        /// <summary>
        /// Evaluates whether a pending reboot prevents the setup from continuing.
        /// </summary>
        /// <returns>true if a pending reboot was detected and is not ignored by command line</returns>
        public bool EvaluatePendingRestart()
        {
            // Skipped while the state is InstallationStateInit, which SetStartupSessionState
            // leaves in place when no recorded session was loaded.
            if (SessionState != InstallStateEnum.InstallationStateInit)
            {
                int pendingRebootStateByDs = PreConditions.PendingRebootByDs();
                // A reboot counts as pending when PendingRebootByDs returns a positive value or
                // the permanent reboot entry cannot be ignored.
                if (pendingRebootStateByDs > 0 || !PreConditions.CanIgnorePermanentRebootEntry())
                {
                    // With the Ignorependingreboot option only warnings are logged and execution
                    // falls through to return false, so setup continues.
                    if (CommandParameters.MsCmdLineStates.Ignorependingreboot)
                    {
                        Logger.Instance?.LogWarningMessage(Base.Properties.Resources.MasterSetupSession_StartUp_Pending_reboot_was_detected_);
                        Logger.Instance?.LogWarningMessage(Base.Properties.Resources.Setup_will_ignore_required_reboot);
                        Logger.Instance?.LogInfoMessage(Base.Properties.Resources.Reboot_cancelled_by_commandline_option);
                        Logger.Instance.LogWarningMessage("------------------!!! Important message begin: !!!------------------");
                        Logger.Instance?.LogWarningMessage(Base.Properties.Resources.Setup_will_ignore_required_reboot);
                        Logger.Instance.LogWarningMessage("------------------!!! Important message end. !!!--------------------");
                    }
                    else
                    {
                        string messageToShow = Base.Properties.Resources.Pending_reboot_was_detected;
                        // The value 2 selects the admin-reboot text. Any other positive value, or
                        // a permanent entry that cannot be ignored, keeps the generic
                        // pending-reboot message.
                        if (pendingRebootStateByDs == 2)
                        {
                            Logger.Instance.LogWarningMessage("Admin restart required!");
                            messageToShow = Base.Properties.Resources.Pending_admin_reboot_was_detected;
                        }
                        Logger.Instance?.LogWarningMessage(messageToShow);
                        Thread.Sleep(1000);
                        return true;
                    }
                }
            }

            return false;
        }



        internal virtual int SetStartupSessionState()
        {
            // Set first so that the fresh-install path and a deserialization that yields no
            // session both leave the state at InstallationStateInit.
            SessionState = InstallStateEnum.InstallationStateInit;
            int result;
            DirectoryInfo setupExeDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            string localSessionDataFilePath = Path.Combine(setupExeDir.FullName, "InstallSessionData.xml");
            // Maintenance mode needs two things: the executable must run from somewhere under the
            // Setup folder in Common Files (x86), matched case-insensitively as a path prefix, and
            // InstallSessionData.xml must exist beside it. A data file next to a copy elsewhere is
            // ignored.
            if (setupExeDir.FullName.StartsWith(Path.Combine(DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86, "torneTec", "Setup"), StringComparison.OrdinalIgnoreCase)
                && File.Exists(localSessionDataFilePath))
            {
                try
                {
                    Logger.Instance?.LogTraceMessage("Found local session data <" + localSessionDataFilePath + "> - switching to Maintenance Mode");
                    Logger.Instance?.LogTraceMessage("Reading Session data: <" + localSessionDataFilePath + ">");
                    // The recorded session replaces InstallSession, and its global target
                    // directories are copied into the shared DsBasicInformation before the state
                    // becomes Installed and 1 is returned.
                    InstallSession = DsEntitySerialization.DeSerializeEntity<DsInstallSession>(localSessionDataFilePath);

                    if (InstallSession != null)
                    {
                        DsBasicInformation.GlobalTargetDirX64 = InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64;
                        DsBasicInformation.GlobalTargetDirX86 = InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86;
                        IsInitialized = true;
                        SessionState = InstallStateEnum.Installed;
                        // Example: with DvdId "A1" the full name becomes the Common Files (x86)
                        // folder plus torneTec\Setup\A1\ and the friendly name of this executable.
                        LocalInstalledApplicationFullName = Path.Combine(DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86, "torneTec\\Setup", InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AppDomain.CurrentDomain.FriendlyName);
                        Logger.Instance?.LogTraceMessage("Initialization of InstallSession Data succeeded.");
                        result = 1;
                    }
                    else
                    {
                        Logger.Instance?.LogErrorMessage("Initialization error: No InstallSession Data in entities!");
                        result = -1;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance?.LogErrorMessage("Initialization error: " + ex.Message);
                    // Walks the exception and each inner exception down the chain, logging every
                    // message so the root cause reaches the log.
                    Exception innerException = ex;
                    while (innerException != null)
                    {
                        Logger.Instance?.LogErrorMessage("Error message : " + innerException.Message);
                        innerException = innerException.InnerException;
                    }

                    return -1;
                }
            }
            else
            {
                try
                {
                    Logger.Instance?.LogTraceMessage("Master Setup not installed");
                    LocalInstalledApplicationFullName = string.Empty;
                }
                catch (Exception ex)
                {
                    Logger.Instance?.LogErrorMessage("Initialization error: " + ex.Message);
                    Exception innerException = ex;
                    while (innerException != null)
                    {
                        Logger.Instance?.LogErrorMessage("Error message : " + innerException.Message);
                        innerException = innerException.InnerException;
                    }

                    return -1;
                }

                // No recorded session was found here, so result 0 signals install mode to StartUp.
                result = 0;
            }

            return result;
        }

        public bool GetDvdRoot()
        {
            // Starts from the recorded DvdRootPath, so InstallSession must already be loaded when
            // this is called.
            DsBasicInformation.InitialDvdRoot = InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath;

            if (!string.IsNullOrEmpty(CommandParameters.MsCmdLineStates.Dvdroot))
            {
                // Clears earlier messages so that any message present after verification, such as
                // the illegal-character text, comes from this check.
                DsErrorState.ClearMessage();
                Logger.Instance.LogTraceMessage("Validating Dvdroot given by commandline: <" + CommandParameters.MsCmdLineStates.Dvdroot + ">");
                if (!VerifyNewDvdRootPath(CommandParameters.MsCmdLineStates.Dvdroot))
                {
                    string errorMessage = string.Format(Base.Properties.Resources.Wrong_DVD_Root_path_in_Commandline, CommandParameters.MsCmdLineStates.Dvdroot);
                    if (!string.IsNullOrEmpty(DsErrorState.Message))
                    {
                        errorMessage = DsErrorState.Message;
                        DsErrorState.ClearMessage();
                    }

                    // Unattended runs stop here with false; interactive runs show the error and
                    // then fall through to the folder prompt below.
                    if (CommandParameters.MsCmdLineStates.Unattended)
                    {
                        Logger.Instance?.LogErrorMessage(errorMessage);
                        return false;
                    }
                    DsModernDialog.ShowMessage(errorMessage, Base.Properties.Resources.torneTec_Setup, MessageBoxButton.OK, false);
                }
                else
                {
                    // Set DvdRootPath
                    Logger.Instance?.LogTraceMessage("Setting DvdRootPath by commandline parameter to: <" + CommandParameters.MsCmdLineStates.Dvdroot + ">");
                    DsBasicInformation.InitialDvdRoot = CommandParameters.MsCmdLineStates.Dvdroot;
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath = DsBasicInformation.InitialDvdRoot;

                    return SetCompatibilityFlags();
                }
            }
            else
            {
                // Without a command-line root, the recorded path is tried and, on success, written
                // back to the session; on failure the prompt below is used next.
                if (VerifyNewDvdRootPath(DsBasicInformation.InitialDvdRoot))
                {
                    InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath = DsBasicInformation.InitialDvdRoot;
                    Logger.Instance.LogTraceMessage("DVDRoot path is: <" + DsBasicInformation.InitialDvdRoot + ">");
                    return SetCompatibilityFlags();
                }
            }

            // Each successful path ends in SetCompatibilityFlags, whose result becomes the result
            // of this method.
            if (AskDvdRoot())
            {
                return SetCompatibilityFlags();
            }

            return false;
        }

        /// <summary>
        /// Brackets the InstallSessionLoaded event with trace lines so the log shows when that call
        /// started and returned.
        /// </summary>
        public void TriggerRaiseInstallSessionLoaded()
        {
            Logger.Instance.LogTraceMessage("before RaiseInstallSessionLoaded");
            RaiseInstallSessionLoaded();
            Logger.Instance.LogTraceMessage("after RaiseInstallSessionLoaded");
        }

        public void TriggerRaiseInstallSessionLoadedCancelled()
        {
            RaiseInstallSessionLoadedCancelled();
        }
        #region private Methods
        private bool AskDvdRoot()
        {


            // The prompt opens at the recorded media folder when that folder exists, otherwise at
            // the user's desktop.
            string root = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (Directory.Exists(InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath))
            {
                root = InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath;
            }

            DirectoryInfo selectedPath = new DirectoryInfo(root);

            MessageBoxResult promptResult = MessageBoxResult.None;
            // Line breaks in the release's ARP name are replaced by spaces so the prompt text
            // reads as one line.
            string messageText = "Installation media required for " + InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace("\n", " ") + ".";
            // The dialog's shared ErrorMessage is set before showing and cleared afterwards, so
            // this text applies only to this prompt.
            DsModernDialog.ErrorMessage = "Selected path is not a valid DVD root path.";
            // Without a running WPF application no dialog is shown, promptResult stays None and
            // the method returns false.
            if (Application.Current != null)
            {
                // Runs the dialog on the UI dispatcher thread, so this method can be called from a
                // worker thread.
                promptResult = Application.Current.Dispatcher.Invoke(FilterPath);
            }
            DsModernDialog.ErrorMessage = string.Empty;
            if (promptResult == MessageBoxResult.OK)
            {
                // On OK, the folder chosen in the dialog, which can replace selectedPath through
                // the ref parameter, becomes both the shared root and the recorded DvdRootPath.
                DsBasicInformation.InitialDvdRoot = selectedPath.FullName;
                InstallSession.DsMasterSetupInput.DsUserInputGlobal.DvdRootPath = selectedPath.FullName;
                return true;
            }

            return false;

            MessageBoxResult FilterPath()
            {
                // The validator passes an empty string, so VerifyNewDvdRootPath checks
                // DsModernDialog.SelectedPath, the folder currently chosen in the dialog.
                return DsModernDialog.ShowMessageAskDvdRoot(ref selectedPath, Base.Properties.Resources.torneTec_Setup, messageText, new Func<bool>(() => { return VerifyNewDvdRootPath(""); }));
            }
        }

        public bool VerifyNewDvdRootPath(string pathToValidate = "")
        {
            // An empty argument means the candidate comes from the dialog's current selection
            // instead of the caller.
            if (string.IsNullOrEmpty(pathToValidate))
            {
                pathToValidate = DsModernDialog.SelectedPath;
            }

            Logger.Instance.LogTraceMessage("Verifying DVD root directory: <" + pathToValidate + ">");
            try
            {
                // Set up front so every early false return leaves this text for the dialog. Only
                // the illegal-character case overwrites it, and only the end of the method clears
                // it.
                DsModernDialog.ErrorMessage = "Selected path is not a valid DVD root path.";
                if (string.IsNullOrWhiteSpace(pathToValidate))
                {
                    Logger.Instance?.LogWarningMessage("Could not verify DVD root. Reason: Directory null or empty!");
                    return false;
                }

                if (!Directory.Exists(pathToValidate))
                {
                    Logger.Instance?.LogWarningMessage("Could not verify DVD root. Reason: Directory not found: <" + pathToValidate + ">");
                    return false;
                }

                // Example: if the unsupported set holds '#' and '%' and the path contains '#', the
                // error names '#' as found and lists the whole set. The error is recorded in
                // DsErrorState for GetDvdRoot and shown by the dialog.
                if (Helper.FileSystem.PathFileName.FindCharactersInPath(pathToValidate, InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UnSupportedSourcePathChars, out string invalidChars))
                {
                    string separator = ", ";
                    string message = torneTecStringHandling.AddSeparatorsToString(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.UnSupportedSourcePathChars, separator, true);
                    string messageToDisplay = torneTecStringHandling.AddSeparatorsToString(invalidChars, separator, true);
                    string errorMessage = string.Format(Base.Properties.Resources.Error_Msg_Illegal_Characters_In_DVDROOT, messageToDisplay, message);
                    DsErrorState.AddMessage(errorMessage);
                    if (!CommandParameters.MsCmdLineStates.Unattended)
                    {
                        Logger.Instance?.LogWarningMessage("Could not verify DVD root. Reason: " + errorMessage + ": <" + pathToValidate + ">");
                    }
                    DsModernDialog.ErrorMessage = "The follwowing characters are not allowed: " + message;
                    return false;
                }
                else
                {
                    // The candidate must carry DVDInfo.xml in the master-setup folder with the
                    // same DvdId as this session. The comparison is ordinal and case-sensitive, so
                    // "A1" and "a1" differ.
                    DsReleaseDvdConfig releaseDvdConfig = new DsReleaseDvdConfig(Path.Combine(pathToValidate, InstallSession.MasterSetupDvdFolderName, "DVDInfo.xml"), false);
                    if (!InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId.Equals(releaseDvdConfig.DvdId))
                    {
                        Logger.Instance?.LogWarningMessage("Could not verify DVD root. Reason: DVD ID of this session <" + InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId + "> does not match the new DVDID <" + releaseDvdConfig.DvdId + ">");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception makes the candidate invalid; only unattended runs count it in the
                // error state.
                if (CommandParameters.MsCmdLineStates.Unattended)
                {
                    Logger.Instance?.LogErrorMessage("Verification error: " + ex.Message);
                    DsErrorState.IncrementErrorCount();
                }
                else
                {
                    Logger.Instance?.LogWarningMessage("Verification error: " + ex.Message);
                }

                return false;
            }

            // The shared root is switched before InitializeProducts runs and restored if product
            // initialization fails, so a rejected path never stays current.
            string oldDvdRooth = DsBasicInformation.InitialDvdRoot;
            DsBasicInformation.InitialDvdRoot = pathToValidate;

            bool validated = InstallSession.DsReleaseDvd.InitializeProducts(CommandParameters.MsCmdLineStates.Unattended);
            if (!validated)
            {
                DsBasicInformation.InitialDvdRoot = oldDvdRooth;
            }
            else
            {
                Logger.Instance.LogTraceMessage("new DVDRoot path is: <" + DsBasicInformation.InitialDvdRoot + ">");
            }

            DsModernDialog.ErrorMessage = string.Empty;
            return validated;
        }

        /// <summary>
        /// Returns the InstallLocation stored under the Uninstall registry key named arpKeyName. It
        /// returns an empty string when the name is empty, the key or value is missing or empty, or
        /// reading fails; only a failure increments the error count.
        /// </summary>
        internal string CheckMasterSetupInstalled(string arpKeyName)
        {
            string activeInstallPath = string.Empty;

            if (string.IsNullOrEmpty(arpKeyName))
            {
                Logger.Instance?.LogErrorMessage("arpKeyName is null or empty!");
                return string.Empty;
            }

            try
            {
                Logger.Instance.LogTraceMessage("mpcToFind " + arpKeyName);
                // Opened read-only under HKLM. In a 32-bit process Windows redirects this path to
                // the 32-bit registry view.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + arpKeyName, false))
                {
                    if (key == null)
                    {
                        Logger.Instance.LogTraceMessage("Not installed");
                        return string.Empty;
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("Reading InstallLocation");
                        // A value of a non-string type makes this cast throw, and the catch below
                        // turns that into an empty result.
                        string installLocation = (string)key.GetValue("InstallLocation");
                        if (installLocation != null)
                        {
                            activeInstallPath = installLocation;
                        }
                    }
                }

                if (string.IsNullOrEmpty(activeInstallPath))
                {
                    Logger.Instance.LogTraceMessage("Could not read InstallLocation");
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance?.LogErrorMessage(ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance?.LogErrorException(ex.InnerException);
                }
                DsErrorState.IncrementErrorCount();
                return string.Empty;
            }

            return activeInstallPath;
        }
        #endregion private Methods
    }
}
