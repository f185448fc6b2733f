/*
 * Uses HKLM registry values to find which entries of a fixed redistributable table fall below
 * their minimum, and installs those by running installer files from the setup folder. Detection
 * runs once in the constructor and fixes both the private missing list and the public name list.
 * InstallMissingRedistributable then works through that list in table order and stops at the first
 * problem. Results go out only through the two delegate properties, so callers set them before
 * installing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using torneTec.SetupGen.PreMastersetup.Core.Events;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The redistributables that the master setup needs: which are missing, and their installation
    /// from the setup image. An installation always ends with one of the two callbacks.
    /// </summary>
    public class RedistributableManagement
    {
        /// <summary>Exit codes of the redistributable installers.</summary>
        private const int ExitSuccess = 0;
        /// <summary>
        /// An installer that returns this code counts as successful, just like ExitSuccess, and the
        /// loop goes on to the next entry.
        /// </summary>
        private const int ExitSuccessRebootRequired = 3010;
        /// <summary>
        /// A user cancel gets its own message; any code other than these three is reported with its
        /// number.
        /// </summary>
        private const int ExitUserCancel = 1602;

        /// <summary>One redistributable: registry value that shows it is installed, and its installer.</summary>
        private sealed class Redistributable
        {
            /// <summary>
            /// Name appears in log lines, error messages and MissingRedistInstallationNames.
            /// </summary>
            public string Name;
            public string RegistryKey;
            public string ValueName;
            public int MinimumValue;
            public string Installer;
            public string Arguments;
        }

        /// <summary>
        /// Table order is the order of detection and installation. Each entry's Installer file must
        /// lie in the setup folder, or installation reports an error.
        /// </summary>
        private static readonly Redistributable[] Redistributables =
        {
            new Redistributable
            {
                Name = "Microsoft .NET Framework 4.8",
                RegistryKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full",
                ValueName = "Release",
                MinimumValue = 528040,
                Installer = "ndp48-x86-x64-allos-enu.exe",
                Arguments = "/q /norestart"
            }
        };

        private readonly IPreMsLogger logger;
        private readonly string setupDirectory;
        /// <summary>
        /// Filled once by the constructor and never refreshed; installing does not check the
        /// registry again.
        /// </summary>
        private readonly List<Redistributable> missing;

        public RedistributableManagement(IPreMsLogger logger, string setupDirectory)
        {
            this.logger = logger;
            this.setupDirectory = setupDirectory;
            // Building an instance reads the registry. An entry counts as missing when its key or
            // value is absent or its value is below MinimumValue.
            missing = Redistributables.Where(r => !IsInstalled(r)).ToList();
            MissingRedistInstallationNames = missing.Select(r => r.Name).ToList();
        }

        public List<string> MissingRedistInstallationNames { get; }

        public RedistInstallRestartRequiredHandler RedistInstallRestartRequired { get; set; }
        public MessageHandler RedistInstallError { get; set; }

        /// <summary>
        /// Runs the installer of each missing redistributable. A failure raises RedistInstallError;
        /// when all succeed, the computer must restart before the master setup can use them.
        /// </summary>
        public void InstallMissingRedistributable()
        {
            try
            {
                foreach (var redistributable in missing)
                {
                    var installer = Path.Combine(setupDirectory, redistributable.Installer);
                    if (!File.Exists(installer))
                    {
                        RedistInstallError?.Invoke("Could not find the installer of " + redistributable.Name + ": " + installer);
                        return;
                    }

                    logger.Info("Installing " + redistributable.Name + ": " + installer + " " + redistributable.Arguments);
                    // UseShellExecute false starts the installer file directly as a process with
                    // the given arguments.
                    var startInfo = new ProcessStartInfo(installer, redistributable.Arguments) { UseShellExecute = false };
                    int exitCode;
                    using (var process = Process.Start(startInfo))
                    {
                        // Installers run one after another, because WaitForExit blocks until each
                        // one ends before the next starts.
                        process.WaitForExit();
                        exitCode = process.ExitCode;
                    }

                    logger.Info(redistributable.Name + " installer returned " + exitCode);
                    if (exitCode == ExitUserCancel)
                    {
                        RedistInstallError?.Invoke("The installation of " + redistributable.Name + " was canceled.");
                        return;
                    }

                    // Any other code stops the loop with its number, e.g. exit code 5 gives '...
                    // failed with exit code 5.'
                    if (exitCode != ExitSuccess && exitCode != ExitSuccessRebootRequired)
                    {
                        RedistInstallError?.Invoke("The installation of " + redistributable.Name + " failed with exit code " + exitCode + ".");
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception thrown inside the loop, for instance by Process.Start, ends the
                // installation with a message built from exception.Message.
                RedistInstallError?.Invoke("The installation of the redistributables failed: " + exception.Message);
                return;
            }

            var retry = false;
            // Reached only when every missing entry returned a success code, which includes the
            // case of an empty list. The handler sets retry through its out parameter; with no
            // handler, retry stays false.
            RedistInstallRestartRequired?.Invoke(out retry);
            logger.Info(retry ? "torneTec Setup starts again after the restart." : "Start torneTec Setup again after the restart.");
        }

        private bool IsInstalled(Redistributable redistributable)
        {
            // OpenSubKey returns null for an absent key, and the ?. below then yields a null
            // value.
            using (var key = Registry.LocalMachine.OpenSubKey(redistributable.RegistryKey))
            {
                // The as int? cast yields null when the value is absent or is not a 32-bit
                // integer, for example when it is stored as a string.
                var value = key?.GetValue(redistributable.ValueName) as int?;
                logger.Debug(redistributable.Name + ": " + redistributable.ValueName + " = " + (value?.ToString() ?? "none"));
                // A >= comparison with a null int? is false, so a missing key or value counts as
                // not installed.
                return value >= redistributable.MinimumValue;
            }
        }
    }
}
