/*
 * Decides whether the master setup may start and reports each outcome through delegate properties
 * that a user interface fills in. StartupCheck works in a fixed order: it parses the arguments,
 * rejects more than one action, checks the operating system, stops at the help, deals with a
 * pending restart, and finally locates the master setup and hands its argument strings to the
 * interface. Every callback is optional. When the OS prompt or the restart prompt is missing, that
 * step takes the stopping path. CheckRedistributable is a separate call that builds a
 * RedistributableManagement over the same setup folder.
 */
using System;
using System.IO;
using torneTec.SetupGen.PreMastersetup.Core.CmdLine;
using torneTec.SetupGen.PreMastersetup.Core.Constants;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Events;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The checks torneTec Setup runs before it starts the master setup. The user interface (dialogs
    /// or console) attaches its callbacks before calling StartupCheck.
    /// </summary>
    public class PreMsCore
    {
        private readonly IPreMsLogger logger;
        private readonly string[] args;

        public PreMsCore(IPreMsLogger logger, string[] args)
        {
            this.logger = logger;
            this.args = args;
        }

        public UserFeedbackOsSupportHandler NotificationUserFeedbackOsSupportHandlerCallBack { get; set; }
        public MessageHandler InitializationErrorCallBack { get; set; }
        public MessageHandler InitializationWarningCallBack { get; set; }
        public RequestUserFeedbackHandler RequestUserFeedbackHandler { get; set; }
        public HelpParamHandler HelpParamHandler { get; set; }
        public AskRestartMessageHandler AskRestartMessageHandler { get; set; }
        public MasterSetupCommandsUpdateHandler MasterSetupCommandsUpdateHandler { get; set; }
        public CommandLineStatesInitializedHandler CommandLineStatesInitializedHandler { get; set; }

        /// <summary>Folder of the setup image, which holds Setup.exe, the master setup and the redistributables.</summary>
        private static string SetupDirectory => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Reads the command line, checks the operating system, shows the help when asked, handles a
        /// pending restart and finds the master setup. False when setup must stop.
        /// </summary>
        public bool StartupCheck()
        {
            logger.Info("Command line: " + string.Join(" ", args));
            // One states object is built from the raw arguments and the Setup.exe path. It goes to
            // the interface first, may get IgnorePendingReboot set later, and at the end produces
            // the master-setup strings.
            var states = new PreBsCmdLineStates(args, Path.Combine(SetupDirectory, "Setup.exe"));
            CommandLineStatesInitializedHandler?.Invoke(states);

            // ActionCount counts the action switches given. For example, '--install --repair'
            // gives 2 and stops setup before any other check.
            if (states.ActionCount > 1)
            {
                InitializationErrorCallBack?.Invoke("Only one of --install, --modify, --repair and --uninstall can be given.");
                return false;
            }

            if (!IsSupportedOperatingSystem())
            {
                var message = "The operating system " + Environment.OSVersion + " is not supported by torneTec Setup. "
                              + "Supported are 64-bit Windows 10 and later.";
                // With no handler the answer falls back to 0. Only an answer of 1 lets setup
                // continue on an unsupported system.
                var answer = NotificationUserFeedbackOsSupportHandlerCallBack?.Invoke(message, ResultType.Warning, args) ?? 0;
                if (answer != 1)
                {
                    return false;
                }
            }

            // Help returns true only after the action and OS checks have passed. It skips the
            // restart and master-setup steps, so MasterSetupCommandsUpdateHandler is not called.
            if (states.Help)
            {
                HelpParamHandler?.Invoke();
                return true;
            }

            var registry = new PreMsRegistry(logger);
            // When the --ignorependingreboot switch is given, a pending restart only produces a
            // warning. Otherwise the user is asked, and setup stops unless they choose to ignore
            // it.
            if (registry.IsRestartPending())
            {
                if (states.IgnorePendingReboot)
                {
                    InitializationWarningCallBack?.Invoke("A restart of the computer is pending. It is ignored because of " + CmdLineArgs.CmdIgnorePendingReboot + ".");
                }
                else
                {
                    // The restart type depends on rights: administrators get
                    // PendingRestartAfterInstallation, other users get AdminRestartNeeded.
                    var restartType = registry.IsAdministrator() ? RestartType.PendingRestartAfterInstallation : RestartType.AdminRestartNeeded;
                    var retry = false;
                    var ignore = false;
                    // With no handler, the && short-circuits and restart, retry and ignore all
                    // stay false, so setup stops below.
                    var restart = AskRestartMessageHandler != null && AskRestartMessageHandler(restartType, out retry, out ignore);
                    if (!ignore)
                    {
                        // The choice is only logged here; this method starts no restart itself.
                        logger.Info(restart ? "Restart of the computer requested" + (retry ? ", setup starts again afterwards." : ".")
                                            : "Setup stops because of the pending restart.");
                        return false;
                    }

                    // Marks the restart as ignored on states, so the argument strings generated at
                    // the end come from states with IgnorePendingReboot set.
                    states.IgnorePendingReboot = true;
                    logger.Info("The pending restart is ignored.");
                }
            }

            // The master setup has to sit in the same folder as Setup.exe, under the file name
            // from DsPreMsConstants.
            var masterSetup = Path.Combine(SetupDirectory, DsPreMsConstants.MasterSetupExeName);
            if (!File.Exists(masterSetup))
            {
                InitializationErrorCallBack?.Invoke("Could not find the file " + masterSetup);
                return false;
            }

            // Reached only when every check has passed. The interface receives the master setup
            // path, its argument string and the string for the registry RunOnce entry, both
            // generated from states.
            MasterSetupCommandsUpdateHandler?.Invoke(masterSetup, states.GenerateMasterSetupArguments(), states.GenerateRunOnceStringForRegistry());
            return true;
        }

        /// <summary>
        /// Finds the redistributables that the master setup needs and that are not installed. True
        /// with a manager for them when some are missing; false and null when all are there.
        /// </summary>
        public bool CheckRedistributable(out RedistributableManagement redistributableManagement)
        {
            // The RedistributableManagement constructor reads the registry to find what is
            // missing, so creating it here is the detection step.
            redistributableManagement = new RedistributableManagement(logger, SetupDirectory);
            if (redistributableManagement.MissingRedistInstallationNames.Count == 0)
            {
                logger.Info("All redistributables are installed.");
                // When nothing is missing, callers get null instead of a manager with an empty
                // list.
                redistributableManagement = null;
                return false;
            }

            logger.Info("Missing redistributables: " + string.Join(", ", redistributableManagement.MissingRedistInstallationNames));
            return true;
        }

        /// <summary>64-bit Windows 10 or later.</summary>
        private static bool IsSupportedOperatingSystem()
        {
            var os = Environment.OSVersion;
            // All three conditions must hold: an NT platform, major version 10 or higher, and a
            // 64-bit OS. Is64BitOperatingSystem is true on such a system even when this process
            // runs as 32-bit.
            return os.Platform == PlatformID.Win32NT && os.Version.Major >= 10 && Environment.Is64BitOperatingSystem;
        }
    }
}
