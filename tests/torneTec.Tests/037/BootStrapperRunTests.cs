using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace torneTec.Tests.P037
{
    [Collection("SetupGen")]
    public class BootStrapperRunTests
    {
        private const string Arp = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}";

        /// <summary>
        /// An uninstall of the loaded maintenance session builds the product's bootstrapper session
        /// from the selection, cuts the bootstrapper out of the instance's ARP uninstall string and
        /// runs it, which removes the product's ARP entry. The examples program runs the sequence in
        /// a process of its own, as the session is one per process.
        /// </summary>
        [Fact]
        public void UninstallRunsTheProductBootStrapperFromItsArpEntry()
        {
            string root = SampleRelease.Make(out string session, out string target);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe");
            var psi = new ProcessStartInfo(exe, "037 run \"" + session + "\" \"" + target + "\" Uninstall")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            try
            {
                using (Process process = Process.Start(psi))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    Assert.True(process.ExitCode == 0, output);
                }
                using (RegistryKey arp = Registry.LocalMachine.OpenSubKey(Arp))
                {
                    Assert.Null(arp);
                }
                string log = File.ReadAllText(Path.Combine(root, "CommonFilesX86", "torneTec", "Setup", "BootStrapper",
                    "{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}", "Bootstrapper.log"));
                Assert.Contains("uninstall done, switches: --uninstall --ignorependingreboot", log);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Arp, false);
            }
        }
    }
}
