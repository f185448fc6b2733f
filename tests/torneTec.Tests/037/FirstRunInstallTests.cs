using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using torneTec.SetupGen.Helpers;
using Xunit;

namespace torneTec.Tests.P037
{
    [Collection("SetupGen")]
    public class FirstRunInstallTests
    {
        private const string Uninstall = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";
        private const string ProductB = "{7B1E2A30-0000-4D5E-8F90-A1B2C3D4E5F0}";
        private const string ProductC = "{8C1E2A30-0000-4D5E-8F90-A1B2C3D4E5F0}";

        /// <summary>
        /// The first run of the sample release (begun behind the media's signature check) with one
        /// of its two product sets selected: the selected product's bootstrapper installs it and
        /// writes its ARP entry, the release gets its ARP entry, the other product stays
        /// uninstalled, and the bootstrapper's reboot request (its package forces one) is reported
        /// by the session. The session is one per process, so the examples program runs it.
        /// </summary>
        [Fact]
        public void FirstRunInstallsTheSelectedProductAndReportsItsReboot()
        {
            string root = SampleRelease.Make(out string session, out string target);
            string release = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "examples", "037", "release");
            ClearRebootFlag();
            try
            {
                var psi = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe"),
                    "037 install \"" + release + "\" \"" + target + "\" ProductSetB")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                };
                string output;
                using (Process process = Process.Start(psi))
                {
                    output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    Assert.True(process.ExitCode == 0, output);
                }

                // The session's own line, not the bootstrapper's "Bootstrapper: reboot required".
                Assert.Contains("reboot required", output.Split('\n').Select(line => line.TrimEnd('\r')));
                Assert.Contains("Product B " + ProductB + ": installed, ARP entry ", output);
                Assert.Contains("Product C " + ProductC + ": not installed", output);
                Assert.Contains("release ARP entry REL2026B: Release 2026-B", output);
                Assert.NotNull(Registry.LocalMachine.OpenSubKey(Uninstall + ProductB));
                Assert.Null(Registry.LocalMachine.OpenSubKey(Uninstall + ProductC));
                // A bootstrapper (stand-in) run logs beside itself, on the media below the product's folder.
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(root, "media", "Products", "Common", "ProductB"), "Bootstrapper.log", SearchOption.AllDirectories));
                Assert.Empty(Directory.GetFiles(Path.Combine(root, "media", "Products", "Common", "ProductC"), "Bootstrapper.log", SearchOption.AllDirectories));
                Assert.True(RebootRequired.CheckIsPreviousRebootRequiredEx() > 0);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Uninstall + ProductB, false);
                Registry.LocalMachine.DeleteSubKeyTree(Uninstall + "REL2026B", false);
                ClearRebootFlag();
                // The master setup copied the running program's folder into the machine's folders.
                Directory.Delete(root, true);
            }
        }

        private static void ClearRebootFlag()
        {
            using (RegistryKey flag = Registry.LocalMachine.OpenSubKey(RebootRequired.FlagKeyName, true))
            {
                flag?.DeleteValue(RebootRequired.FlagValueName, false);
            }
        }
    }
}
