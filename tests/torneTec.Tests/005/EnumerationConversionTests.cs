/*
 * Runs the examples program as a child process to convert a Wdg module from the source to the
 * target definition in this test folder. The test passes parameter assignments on the command
 * line, reads everything the program prints, and checks the exit code. It then checks that the
 * printed value tree holds the enumeration literal and only the parameters that carry values.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>
    /// A module conversion whose definitions hold an enumeration parameter, from a source that leaves one of its
    /// container's parameters unset, through the module converter part in the examples program's own process (see
    /// PerformConversionTests).
    /// </summary>
    public class EnumerationConversionTests
    {
        [Fact]
        public void PerformConversion_CopiesEnumerationLiteral_UnsetParameterStaysUnset()
        {
            string files = AppDomain.CurrentDomain.BaseDirectory;
            // Walks upward from the base directory until the test's own Wdg_source.arxml is found.
            while (!File.Exists(files + "/tests/torneTec.Tests/005/Wdg_source.arxml")) { files = Path.GetDirectoryName(files); }
            files += "/tests/torneTec.Tests/005";
            string work = Path.Combine(Path.GetTempPath(), "p005enum", Guid.NewGuid().ToString("N"));
            // The arguments are, in order: the "005 convert" command, the source file and module
            // path, the target file and module path, the work folder, and after --perform the
            // assignments written as container/parameter=value.
            var psi = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTec.Examples.exe"),
                "005 convert \"" + files + "/Wdg_source.arxml\" /Vendor/Wdg \"" + files + "/Wdg_target.arxml\" /Vendor/Wdg \"" + work
                + "\" --perform WdgGeneral/WdgDevErrorDetect=true WdgGeneral/WdgMode=WDG_FAST WdgSettings/WdgInitialTimeout=7")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            string output;
            using (Process process = Process.Start(psi))
            {
                // Reading to the end before WaitForExit keeps the child from blocking on a full
                // redirected pipe. Windows line endings are folded to "\n" so the expected text
                // matches.
                output = process.StandardOutput.ReadToEnd().Replace("\r\n", "\n");
                process.WaitForExit();
                // The program's output is the assertion message, so a failed run shows what it
                // printed.
                Assert.True(process.ExitCode == 0, output);
            }

            // WdgSettings lists only WdgInitialTimeout; a parameter left unset in the source does
            // not appear in the converted tree.
            Assert.Contains("active /EcucValues/Wdg (/Vendor/Wdg)\n  /Vendor/Wdg/WdgGeneral\n    /Vendor/Wdg/WdgGeneral/WdgDevErrorDetect = true\n"
                + "    /Vendor/Wdg/WdgGeneral/WdgMode = WDG_FAST\n  /Vendor/Wdg/WdgSettings\n    /Vendor/Wdg/WdgSettings/WdgInitialTimeout = 7\n", output);
        }
    }
}
