/*
 * Entry point of the GUI bootstrapper. It registers the crash logger, fixes the thread cultures to
 * en-US, builds the plain-text logger, refuses to run without an interactive session, allows only
 * one running instance through a named mutex, and returns the exit code from
 * PreMastersetupGui.Run. Exit code 1 marks a non-interactive start, a second instance, or a
 * failure that Run reports.
 */
namespace torneTec.SetupGen.PreMastersetup.SetupGui
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Core.CmdLine;
    using Core.Constants;
    using Core.Implementation;
    using Core.Interfaces;
    using Exceptions;
    using Properties;
    using Logger = Core.Interfaces.IPreMsLogger;

    internal static class Program
    {
        static Logger _logger;
        private static Mutex _mutex;
        private static int appExitCode;
        private static bool silentMode;

        /// <summary>
        /// Installs the individual torneTec Systems
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            appExitCode = 0;

            // Used here only to suppress the "already running" message box; PreMastersetupGui
            // reads the same switch on its own.
            silentMode = args.Contains(CmdLineArgs.NoGuiParam);

            // Registered first, so any exception not caught after this point is written to the
            // crash log by UnhandledExceptions.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptions.HandleUnknownException;
            // Both cultures are fixed to en-US, so formatting and culture-dependent text do not
            // depend on the machine's regional settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);

            var loggers = new List<ILogger>();
            loggers.Add(new PlainTextLogger());
            _logger = new PreMsLogger(loggers);
            
            _logger.Info("--------------- Starting " + Resources.Name_PreMastersetup + "  ---------------");

            // Avoid starting torneTec setup in an non interactive environment
            if (!Environment.UserInteractive)
            {
                // The docker console logger is added to the same list passed to PreMsLogger before
                // the errors below are logged; the process then returns 1.
                appExitCode = 1;
                // docker exit codes must be written to the error console
                loggers.Add(new torneTec.SetupGen.PreMastersetup.Core.Implementation.DockerErrorConsoleLogger());
                _logger.Error("torneTec Setup is not running in a user interactive environment.");
                _logger.Error("Use SetupCmd.exe to run torneTec setup in a non-interactive environment like windows docker container.");
                _logger.Error(string.Format("{0} returns {1}", Resources.torneTec_Setup, appExitCode));
                return appExitCode;
            }

            IGeneralLogInfos generalLogInfos = new GeneralLogInfos();

            _logger.Info(Resources.Tornetec + " " + Resources.Name_PreMastersetup + " version " + generalLogInfos.ProgramFileVersion());

            _logger.Info("torneTec Setup is running in a user interactive environment");

            // Check if the torneTec Setup.exe is already running 
            _mutex = new Mutex(true, DsPreMsConstants.MutexNamePreMasterSetup, out var createdNew);
            // The mutex is requested with initial ownership; createdNew is false when the named
            // mutex already exists, and the process then exits with 1 without starting the GUI
            // flow.
            if (createdNew == false)
            {
                // torneTec setup is running
                var msg = Resources.Program_Main_PreMastersetup_is_already_running_;
                _logger.Error(msg);
                if (!silentMode)
                {
                    MessageBox.Show(msg, Resources.torneTec_Setup, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return 1; // Error code
            }
            
            // Visual styles and text rendering must be set before any window is created, which
            // happens inside Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var preMastersetupGui = new PreMastersetupGui(_logger, args);

            appExitCode = preMastersetupGui.Run();

            // createdNew is always true at this point because the false case returned earlier, so
            // the mutex taken at startup is released here.
            if (createdNew)
            {
                _mutex.ReleaseMutex();
            }
            _logger.Debug(string.Format("Exit App: {0}", appExitCode));
            return appExitCode;
        }
    }
}
