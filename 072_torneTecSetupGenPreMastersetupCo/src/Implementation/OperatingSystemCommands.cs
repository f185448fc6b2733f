using System;
using System.Diagnostics;
using System.IO;
using torneTec.SetupGen.PreMastersetup.Core.Globals;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// Commands handed to the operating system.
    /// </summary>
    public class OperatingSystemCommands : IOperatingSystemCommands
    {
        /// <summary>
        /// Restarts the computer at once through shutdown.exe of the system folder; throws when it
        /// cannot be started or fails. Unit test runs never restart.
        /// </summary>
        public void RestartWindowsComputer()
        {
            if (Global.UnitTestMode)
            {
                return;
            }

            var shutdown = Path.Combine(Environment.SystemDirectory, "shutdown.exe");
            var startInfo = new ProcessStartInfo(shutdown, "/r /t 0") { UseShellExecute = false, CreateNoWindow = true };
            using (var process = Process.Start(startInfo))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("shutdown.exe returned " + process.ExitCode);
                }
            }
        }
    }
}
