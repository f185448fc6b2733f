/*
 * Drives the GUI bootstrapper. Run creates a PreMsCore, points its callbacks at the private
 * handlers in this class, runs the startup check, optionally installs missing redistributables and
 * finally hands a path and argument string to PreMasterSetup. The handlers report back to Run only
 * by setting properties such as RestartNow, HelpWasCalled, RedistError, FullMasterSetupPath and
 * MasterSetupArguments, so Run reads each flag after the call that can fire the handler. Silent
 * mode suppresses message boxes, and unattended mode answers prompts without any dialog. A static
 * AutoResetEvent makes Run block until a redistributable handler signals that the installation
 * step is over.
 */
namespace torneTec.SetupGen.PreMastersetup.SetupGui
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Core.CmdLine;
    using Core.Enums;
    using Core.Events;
    using Core.Globals;
    using Core.Implementation;
    using Core.Interfaces;
    using Help;
    using MessageBoxes;
    using Properties;
    using Logger = Core.Interfaces.IPreMsLogger;

    /// <summary>
    /// This class implements the behavior of the setup bootstrapper
    /// </summary>
    public class PreMastersetupGui
    {
        private readonly Logger logger;
        private readonly string[] args;

        /// <summary>
        /// Set from the no-GUI switch; when true, OnMessage and OnRequestFeedback only log and show
        /// no message box.
        /// </summary>
        private bool SilentMode { get; set; }
        /// <summary>
        /// True when any of the install, modify, repair or uninstall switches is present; prompts
        /// are then answered by code instead of by dialogs.
        /// </summary>
        private bool UnattendedMode { get; set; }
        private bool HelpWasCalled { get; set; }

        /// <summary>
        /// Compared against the lower-cased MasterSetupArguments in Run, so the switch is not
        /// appended a second time whatever its casing.
        /// </summary>
        private const string IgnorePendingRebootPattern = "ignorependingreboot";

        public bool RestartNow { get; private set; }
        public string FullMasterSetupPath { get; private set; }
        public string MasterSetupArguments { get; private set; }

        public bool RedistError { get; private set; }
        public bool RedistRequiresRestart { get; private set; }
        public bool RedistInstallationSkipped { get; private set; }
        public PreBsCmdLineStates PreBsCmdLineStates { get; private set; }
        public bool IgnorePendingReboot { get; set; }

        /// <summary>
        /// Switches are found with LINQ Contains on the array, which needs an exact, case-sensitive
        /// match of a whole argument.
        /// </summary>
        public PreMastersetupGui(Logger logger, string[] args, bool unitTestMode = false)
        {
            this.args = args;
            SilentMode = args.Contains(CmdLineArgs.NoGuiParam);
            UnattendedMode = args.Contains(CmdLineArgs.InstallParam)
                             || args.Contains(CmdLineArgs.ModifyParam)
                             || args.Contains(CmdLineArgs.RepairParam)
                             || args.Contains(CmdLineArgs.UnInstallParam);
            this.logger = logger;
            HelpWasCalled = false;
            RestartNow = false;
            RedistError = false;
            RedistRequiresRestart = false;
            // Global.UnitTestMode is static, so this setting applies to every user of Global in
            // the process, not just this instance.
            Global.UnitTestMode = unitTestMode;
            IgnorePendingReboot = args.Contains(CmdLineArgs.CmdIgnorePendingReboot);
        }

        /// <summary>
        /// Handle the startup behavior of torneTec Master Setup
        /// </summary>
        /// <returns>The exit code of this process.
        /// 0 = OK
        /// 1 or something else = error</returns>
        public int Run()
        {
            var preMsCore = new PreMsCore(logger, args);

            // All handlers are assigned before StartupCheck because RestartNow, HelpWasCalled, the
            // master setup path and the command-line states are set only inside these handlers.
            preMsCore.NotificationUserFeedbackOsSupportHandlerCallBack = OnUserFeedbackRequestSupportedOs;
            preMsCore.InitializationErrorCallBack = OnErrorMessage;
            preMsCore.InitializationWarningCallBack = message => OnMessage(message, ResultType.Warning, args);
            // The lambda ignores the resultType it receives and always passes Warning to
            // OnRequestFeedback.
            preMsCore.RequestUserFeedbackHandler = (message, resultType) =>
                                                   {
                                                       return OnRequestFeedback(message, ResultType.Warning);
                                                   };
            preMsCore.HelpParamHandler = OnHelp;
            preMsCore.AskRestartMessageHandler = OnRestartRequest;
            preMsCore.MasterSetupCommandsUpdateHandler = OnMasterSetupCommandsUpdateHandler;
            preMsCore.CommandLineStatesInitializedHandler = OnCommandLineStatesInitialized;

            // A failed startup check aborts with exit code 1 before any redistributable or master
            // setup step.
            if (preMsCore.StartupCheck() == false)
            {
                logger.Info(Resources.Aborting_torneTec_Setup_);
                return 1;
            }

            // Check restart
            if (RestartNow)
            {
                // RestartNow is set by OnRestartRequest when the user chose to restart; the
                // process exits with 1 instead of starting the master setup.
                return 1;
            }

            if (HelpWasCalled)
            {
                // After the help dialog has been shown, the process ends with 0 and does nothing
                // else.
                return 0;
            }

            // The restart and error handlers are attached before the install is requested, since
            // the installer reports its outcome only through them.
            if (preMsCore.CheckRedistributable(out var redistributableManagement))
            {
                if (redistributableManagement != null)
                {
                    redistributableManagement.RedistInstallRestartRequired = OnRedistInstallRestartRequired;
                    redistributableManagement.RedistInstallError = OnRedistInstallError;
                    logger.Debug("Start AskRedistInstallRequired");
                    AskRedistInstallRequiredGui(redistributableManagement);
                    logger.Debug("End AskRedistInstallRequired");
                    // Blocks until AutoResetEvent.Set is called by AskRedistInstallRequiredGui
                    // when the install was skipped, by OnRedistInstallRestartRequired or by
                    // OnRedistInstallError; the event starts unsignalled.
                    autoResetEvent.WaitOne();
                }
            }

            // Skipped install, install error and required restart each end the run with 1; the
            // flags were set by the handlers before they signalled the event.
            if (RedistInstallationSkipped)
            {
                return 1;
            }

            if (RedistError)
            {
                logger.Debug("OnRedistInstallError must be triggered");
                return 1;
            }

            if (RedistRequiresRestart)
            {
                logger.Debug("RedistRequiresRestart must be triggered");
                return 1;
            }

            var preMasterSetup = new PreMasterSetup(logger);
            // Errors from the master setup are logged and, unless silent, shown as error message
            // boxes through OnMessage.
            preMasterSetup.MasterSetupErrorCallBack = OnMasterSetupError;

            if (IgnorePendingReboot)
            {
                logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart);
            }

            // Example: an argument string "a b" becomes "a b --ignorependingreboot"; if it already
            // contains "--IgnorePendingReboot" in any casing, it stays unchanged.
            if (IgnorePendingReboot)
            {
                if (!MasterSetupArguments.ToLower().Contains(IgnorePendingRebootPattern))
                {
                    MasterSetupArguments = MasterSetupArguments + " --ignorependingreboot";
                }
            }

            // Perform PreMs 
            logger.Debug("Perform Master Setup");
            // The exit code of the process is whatever PerformMasterSetup returns.
            return preMasterSetup.PerformMasterSetup(FullMasterSetupPath, MasterSetupArguments);
        }

        /// <summary>
        /// Logs the message at the level matching resultType and, unless silent, returns the
        /// OK/Cancel message box result.
        /// </summary>
        private int OnRequestFeedback(string message, ResultType resultType)
        {
            switch (resultType)
            {
                case ResultType.Warning:
                    logger.Warn(message);
                    break;
                case ResultType.Error:
                    logger.Error(message);
                    break;
                default:
                    logger.Info(message);
                    break;
            }

            // In silent mode no box is shown and 0 is returned.
            int result = 0;

            if (!SilentMode)
            {
                var messageBoxWrapper = new MessageBoxWrapper();
                result = messageBoxWrapper.ShowMsgBoxOkCancel(message, Resources.torneTec_Setup, resultType, args);
            }

            return result;
        }

        /// <summary>
        /// Kept so that every later PreMsRestart dialog is built with the parsed command-line
        /// states.
        /// </summary>
        private void OnCommandLineStatesInitialized(PreBsCmdLineStates preBsCmdLineStates)
        {
            PreBsCmdLineStates = preBsCmdLineStates;
        }
        /// <summary>
        /// Stores the executable path and argument string that Run passes to PerformMasterSetup;
        /// Run may still append the ignore-reboot switch to the arguments.
        /// </summary>
        private void OnMasterSetupCommandsUpdateHandler(string executableFullPathFileName, string argumentString, string runOnceCommand)
        {
            FullMasterSetupPath = executableFullPathFileName;
            MasterSetupArguments = argumentString;
        }
        
        private void OnErrorMessage(string message)
        {
            OnMessage(message, ResultType.Error, args);
        }
        
        private void OnMasterSetupError(string message)
        {
            OnMessage(message, ResultType.Error, args);
        }
        
        /// <summary>
        /// Exceptions from the help dialog are logged rather than rethrown, and HelpWasCalled is
        /// set either way, so Run returns 0 even if the dialog failed.
        /// </summary>
        private void OnHelp()
        {
            var preMsHelp = new PreMsHelp(logger);

            try
            {
                preMsHelp.ShowHelp();
            }
            catch (System.Exception exception)
            {
                logger.Error("Could not show the help text. Reason: " + exception.Message);
                logger.Trace(exception.StackTrace);
            }
            HelpWasCalled = true;
        }

        /// <summary>
        /// Logs at the level matching resultType and shows an OK box with the same message unless
        /// silent mode is on.
        /// </summary>
        private void OnMessage(string message, ResultType resultType, string[] messageArgs)
        {
            switch (resultType)
            {
                case ResultType.Warning:
                    logger.Warn(message);
                    break;
                case ResultType.Error:
                    logger.Error(message);
                    break;
                default:
                    logger.Info(message);
                    break;
            }

            if (!SilentMode)
            {
                var messageBoxWrapper = new MessageBoxWrapper();
                messageBoxWrapper.ShowMsgBox(message, Resources.torneTec_Setup, resultType, messageArgs);
            }
        }


        /// <summary>
        /// Used when the operating system check needs a decision. In unattended mode it returns 1
        /// without a dialog, which the logging below treats as continuing.
        /// </summary>
        private int OnUserFeedbackRequestSupportedOs(string message, ResultType type, string[] args)
        {
            switch (type)
            {
                case ResultType.Warning:
                    logger.Warn(message);
                    break;
                case ResultType.Error:
                    logger.Error(message);
                    break;
                default:
                    logger.Info(message);
                    break;
            }

            // Nobody to handle this, just do it
            if (UnattendedMode)
            {
                return 1;
            }

            var messageBoxWrapper = new MessageBoxWrapper();
            int result = messageBoxWrapper.ShowMsgBoxOkCancel(message, Resources.torneTec_Setup, type, args);

            // Only 0 (cancel) and 1 (continue) are logged; any other box result is returned
            // without a log entry.
            if (result == 0)
            {
                logger.Info("User canceled the installation.");
            }
            else if (1 == result)
            {
                logger.Info("User continues the installation");
            }

            return result;
        }

        /// <summary>
        /// Asks the user how to handle a pending restart. It sets RestartNow, the two out values
        /// and IgnorePendingReboot, which Run reads after StartupCheck.
        /// </summary>
        private bool OnRestartRequest(RestartType restartType, out bool retrySetupAfterRestart, out bool ignorePendingReboot)
        {
            logger.Debug("OnRestartRequest");
            
            RestartNow = false;
            ignorePendingReboot = false;

            // Unattended runs never show the dialog: no retry, no restart, no ignore, and false is
            // returned.
            if (UnattendedMode)
            {
                retrySetupAfterRestart = false;
                return false;
            }

            if (restartType == RestartType.PendingRestartAfterAdminReboot)
            {
                logger.Warn(Resources.PreMsRestart_ShowRestartDlg_Found_a_pending_restart_as_administrator_);
            }
            else if (restartType == RestartType.PendingRestartAfterInstallation)
            {
                logger.Warn(Resources.RestartRequiredDialog_RestartRequiredDialog_Load_Found_a_pending_restart);
            }

            // The dialog starts from the current IgnorePendingReboot value, which can come from
            // the command-line switch.
            PreMsRestart preMsRestart = new PreMsRestart(logger, PreBsCmdLineStates, IgnorePendingReboot);
            preMsRestart.ShowRestartDlg(restartType);
            retrySetupAfterRestart = preMsRestart.RetrySetup;
            IgnorePendingReboot = preMsRestart.IgnorePendingReboot;

            // The computer is restarted only when the dialog asked for a restart and the user did
            // not choose to ignore the pending reboot; a failed restart is only logged as a
            // warning, and RestartNow stays true.
            if (!IgnorePendingReboot && preMsRestart.RestartSystem)
            {
                RestartNow = true;

                logger.Info(Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_is_restarting_the_computer___);
                try
                {
                    IOperatingSystemCommands command = new OperatingSystemCommands();

                    command.RestartWindowsComputer();

                }
                catch (System.Exception restartException)
                {
                    logger.Warn(string.Format(Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__, restartException.Message));
                    logger.Warn(Resources.PreMastersetupGui_OnRestartRequest_Please_restart_the_computer_manually_);
                }
            }
            else
            {
                // Every outcome other than a restart, including declining it, is treated as
                // ignoring the pending reboot, for both the field and the out value.
                IgnorePendingReboot = true;
                ignorePendingReboot = true;
                logger.Info(Resources.PreMsRestart_ShowRestartDlg_User_Ignores_PendingRestart);
            }

            // Trace: on the restart path the field is false, so RestartSystem (true) is returned;
            // otherwise the field is now true and the result is the inverse of the dialog's own
            // IgnorePendingReboot, e.g. false when the user picked ignore.
            if (!IgnorePendingReboot)
            {
                return preMsRestart.RestartSystem;
            }

            return !preMsRestart.IgnorePendingReboot;
        }

        /// <summary>
        /// Static, so it is shared by all instances; it starts unsignalled and auto-resets after
        /// each WaitOne in Run.
        /// </summary>
        private static AutoResetEvent autoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Unattended runs start the install on a worker task without asking; otherwise the
        /// redistributable dialog decides, and a false answer marks the install as skipped.
        /// </summary>
        private bool AskRedistInstallRequiredGui(object obj)
        {
            RedistInstallationSkipped = false;
            logger.Debug("OnAskRedistInstallRequired");
            var redistributableManagement = (RedistributableManagement)obj;
            var preMsInstallRedist = new PreMsInstallRedist(logger);

            if (UnattendedMode)
            {
                RedistInstallationSkipped = false;
                CallRedistInstall(redistributableManagement);
            }
            else
            {
                RedistInstallationSkipped = !preMsInstallRedist.ShowRedistDialog(redistributableManagement);                
            }

            // Only a skip signals here; otherwise Run keeps waiting until
            // OnRedistInstallRestartRequired or OnRedistInstallError calls Set.
            if (RedistInstallationSkipped)
            {
                autoResetEvent.Set();
            }

            return RedistInstallationSkipped;
        }

        /// <summary>
        /// Sets RedistRequiresRestart on every path, so Run returns 1 whatever the user picks.
        /// Every path calls Set before returning, releasing the wait in Run.
        /// </summary>
        private bool OnRedistInstallRestartRequired(out bool retry)
        {
            logger.Debug("OnRedistInstallRestartRequired");
            RedistRequiresRestart = true;
            RestartNow = false;
            
            // Unattended runs do not restart: retry is false, the event is signalled and false is
            // returned.
            if (UnattendedMode)
            {
                retry = false;
                autoResetEvent.Set();
                logger.Info(Resources.Aborting_torneTec_Setup_);
                return false;
            }

            var preMsRestart = new PreMsRestart(logger, PreBsCmdLineStates, IgnorePendingReboot);
            preMsRestart.ShowRestartDlg(RestartType.PendingRestartAfterInstallation);
            retry = preMsRestart.RetrySetup;
            // The field follows the dialog's ignore choice; a restart happens only when
            // RestartSystem is set and ignore is not.
            IgnorePendingReboot = preMsRestart.IgnorePendingReboot;

            if (preMsRestart.RestartSystem && !IgnorePendingReboot)
            {
                if (retry)
                {
                    logger.Info("User decided to restart the computer and want to start "
                        + Resources.torneTec_Setup + " automatically again.");
                }
                else
                {
                    logger.Info("User decided to restart the computer.");
                }

                RestartNow = true;

                logger.Info(Resources.PreMastersetupGui_OnRedistInstallRestartRequired_torneTec_Setup_is_restarting_the_computer___);
                try
                {
                    IOperatingSystemCommands command = new OperatingSystemCommands();

                    command.RestartWindowsComputer();
                }
                catch (System.Exception restartException)
                {
                    logger.Warn(string.Format(Resources.PreMastersetupGui_OnRestartRequest_torneTec_Setup_could_not_restart_the_computer__Reason___0__, restartException.Message));
                    logger.Warn(Resources.PreMastersetupGui_OnRedistInstallRestartRequired_Please_Restart_the_computer_manually_);
                }
            }
            else
            {
                logger.Error("User decided not to restart the computer.");
            }

            autoResetEvent.Set();
            // Returns the dialog's RestartSystem choice even when the user also chose to ignore
            // the pending reboot and no restart was started.
            return preMsRestart.RestartSystem;
        }

        /// <summary>
        /// The error is shown and RedistError is set before the event is signalled, so Run sees the
        /// flag as soon as it wakes.
        /// </summary>
        private void OnRedistInstallError(string message)
        {
            logger.Debug("OnRedistInstallError");
            OnErrorMessage(message);
            RedistError = true;
            autoResetEvent.Set();
        }

        /// <summary>
        /// Runs the installation on a thread-pool task so the caller returns at once; its outcome
        /// reaches Run only through the handlers that set autoResetEvent.
        /// </summary>
        private void CallRedistInstall(RedistributableManagement redistributableManagement)
        {
            Task.Run(() =>
                {
                    redistributableManagement.InstallMissingRedistributable();
                }
            );
        }
    }
}
