using System;
using System.Diagnostics;
using System.IO;
using torneTec.Tests.P037;
using Xunit;

namespace torneTec.Tests.P039
{
    /// <summary>
    /// The view model over the sample maintenance session, loaded and ready, driven as the pages
    /// do by the examples program (its process resolves the WPF types to the stand-ins, which the
    /// view model's methods need to load). Navigation and the end event of a whole application run
    /// are in the master setup application's test of part 037.
    /// </summary>
    [Collection("SetupGen")]
    public class DialogConnectorTests
    {
        private static string Run039(params string[] job)
        {
            SampleRelease.Make(out string session, out string target);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe");
            var psi = new ProcessStartInfo(exe, "039 \"" + session + "\" \"" + target + "\" " + string.Join(" ", job))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(psi))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        [Fact]
        public void ProductQueriesSeeTheInstalledRelease()
        {
            string output = Run039("queries");

            Assert.Contains("Product Set A: 0 ", output);
            Assert.Contains("newer versions installed: \"\"", output);
            Assert.Contains("setup locks: " + Environment.NewLine, output);
        }

        [Fact]
        public void DiskSpaceListsTheTargetVolumeAsRequired()
        {
            Assert.Contains("/: total ", Run039("disk", "/tmp/x"));
        }

        [Fact]
        public void TargetFolderCannotChangeInMaintenance()
        {
            string output = Run039("path", "/tmp/torneTec/Products");

            Assert.Contains("reset: True", output);
            Assert.Contains("error: Installation path cannot be changed in maintenance mode.", output);
        }

        [Fact]
        public void PathRuleWithoutValueGivesTheUndefinedError()
        {
            Assert.Contains("valid: False Undefined error validating path", Run039("rule"));
        }

        [Fact]
        public void EulaStateComesFromTheReleaseConfiguration()
        {
            Assert.Contains("EULA EulaA accepted: True", Run039("eula", "EulaA"));
            Assert.Contains("EULA EulaB accepted: False", Run039("eula", "EulaB"));
        }

        [Fact]
        public void StartWithAnInvalidTargetFolderEndsInFailure()
        {
            string output = Run039("start");

            Assert.Contains("installation finished: Failure", output);
            Assert.Contains("started: True, post install: False", output);
        }
    }
}
