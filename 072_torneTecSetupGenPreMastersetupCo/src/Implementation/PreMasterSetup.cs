using System;
using System.Diagnostics;
using System.IO;
using torneTec.SetupGen.PreMastersetup.Core.Events;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Starts the torneTec Master Setup and waits for it.
    /// </summary>
    public class PreMasterSetup
    {
        private readonly IPreMsLogger logger;

        public PreMasterSetup(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        public MessageHandler MasterSetupErrorCallBack { get; set; }

        /// <summary>
        /// Runs the master setup with the arguments and returns its exit code; 1 when it cannot be
        /// started.
        /// </summary>
        public int PerformMasterSetup(string masterSetupPath, string arguments)
        {
            logger.Info("Starting " + masterSetupPath + " " + arguments);
            try
            {
                var startInfo = new ProcessStartInfo(masterSetupPath, arguments)
                {
                    UseShellExecute = false,
                    WorkingDirectory = Path.GetDirectoryName(masterSetupPath)
                };
                using (var process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    logger.Info("Master setup returns " + process.ExitCode);
                    return process.ExitCode;
                }
            }
            catch (Exception exception)
            {
                MasterSetupErrorCallBack?.Invoke("Could not start " + masterSetupPath + ". Reason: " + exception.Message);
                return 1;
            }
        }
    }
}
