using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>
    /// A module conversion through the module converter part, in an ECU configuration of an open project, run by the
    /// examples program in a process of its own: there the WPF stand-in answers before anything loads the part (in
    /// the test process another test's scan of module classes may load it first, and a type that fails to load stays failed).
    /// </summary>
    public class PerformConversionTests
    {
        [Fact]
        public void PerformConversion_TargetBecomesActive_SourceKeepsUnconvertedValuesMarked()
        {
            string examples = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(examples + "/examples/005/Can_source.arxml")) { examples = Path.GetDirectoryName(examples); }
            examples += "/examples/005";
            string work = Path.Combine(Path.GetTempPath(), "p005perform", Guid.NewGuid().ToString("N"));
            var psi = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe"),
                "005 convert \"" + examples + "/Can_source.arxml\" /torneTec_Sim/Can \"" + examples + "/Can_target.arxml\" /torneTec_Sim/Can \"" + work
                + "\" --perform CanGeneral/CanDevErrorDetect=true CanGeneral/CanTimeoutDuration=0.5")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            string output;
            using (Process process = Process.Start(psi))
            {
                output = process.StandardOutput.ReadToEnd().Replace("\r\n", "\n");
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
            }

            Assert.Contains("converted: /EcucValues/Can\n", output);
            Assert.Contains("active /EcucValues/Can (/torneTec_Sim/Can)\n  /torneTec_Sim/Can/CanGeneral\n    /torneTec_Sim/Can/CanGeneral/CanDevErrorDetect = true\n", output);
            Assert.Contains("inactive /EcucValues/inactive_Can (/torneTec_Sim/Can)\n  /torneTec_Sim/Can/CanGeneral [PARTIALLY_CONVERTED]\n    /torneTec_Sim/Can/CanGeneral/CanTimeoutDuration = 0.5\n", output);
        }
    }
}
