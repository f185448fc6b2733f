using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>
    /// Locating in the ECUC view's tree of an ECU configuration, run by the examples program in a process of its own:
    /// the tree nodes name WPF types, and in the test process another test's scan of module classes may load them
    /// before the WPF stand-ins answer (a type that fails to load stays failed).
    /// </summary>
    public class LocateElementTests
    {
        [Fact]
        public void Locate_ComponentPrototypeTwoLevelsDown_FoundUnderItsComposition()
        {
            string work = Path.Combine(Path.GetTempPath(), "p005locate", Guid.NewGuid().ToString("N"));
            var psi = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe"), "005 locate \"" + work + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(psi))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
                Assert.Contains("located SensorComposition: EcuConfiguration / EcuComposition / SensorComposition (SwComponentPrototypeTreeNode)", output);
            }
        }
    }
}
