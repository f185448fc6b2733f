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
        private const string ReleaseArp = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\REL2026A";

        /// <summary>
        /// An uninstall of the loaded maintenance session builds the product's bootstrapper session
        /// from the selection, cuts the bootstrapper out of the instance's ARP uninstall string and
        /// runs it, which removes the product's ARP entry; at the application's exit the release's
        /// ARP entry is removed. The examples program runs the sequence in a process of its own, as
        /// the session is one per process.
        /// </summary>
        [Fact]
        public void UninstallRunsTheProductBootStrapperFromItsArpEntry()
        {
            string root = SampleRelease.Make(out string session, out string target);
            try
            {
                string output = RunSequence(session, "InstallSessionData.xml Uninstall", out int exit);
                Assert.True(exit == 0, output);
                Assert.Contains("release ARP entry removed: True", output);
                Assert.Null(Registry.LocalMachine.OpenSubKey(ReleaseArp));
                Assert.Null(Registry.LocalMachine.OpenSubKey(Arp));
                Assert.Contains("uninstall done, switches: --uninstall --ignorependingreboot", BootStrapperLog(root));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Arp, false);
            }
        }

        /// <summary>A product kept whole is left untouched: no bootstrapper runs for it.</summary>
        [Fact]
        public void KeptProductIsLeftUntouched()
        {
            string root = SampleRelease.Make(out string session, out string target);
            try
            {
                string output = RunSequence(session, "InstallSessionDataPartlyKept.xml Modify", out int exit);
                Assert.True(exit == 0, output);
                Assert.Contains("{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}: Untouched, result 0", output);
                Assert.DoesNotContain("modify", BootStrapperLog(root));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(Arp, false);
                Registry.LocalMachine.DeleteSubKeyTree(ReleaseArp, false);
            }
        }

        /// <summary>
        /// Runs "037 run &lt;session&gt; TargetSystem.xml &lt;state&gt; &lt;switches&gt;" in the sample's folder
        /// (the command line takes relative paths).
        /// </summary>
        private static string RunSequence(string session, string arguments, out int exitCode)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe");
            string[] parts = arguments.Split(new[] { ' ' }, 2);
            var psi = new ProcessStartInfo(exe, "037 run " + parts[0] + " TargetSystem.xml " + parts[1])
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(session)
            };
            using (Process process = Process.Start(psi))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output;
            }
        }

        private static string BootStrapperLog(string root)
        {
            return File.ReadAllText(Path.Combine(root, "CommonFilesX86", "torneTec", "Setup", "BootStrapper",
                "{6F1E2A30-1B2C-4D5E-8F90-A1B2C3D4E5F0}", "Bootstrapper.log"));
        }
    }
}
