/*
 * Runs the updater program under `mono` as a separate process and checks its exit code, its
 * standard output and the files it writes. `TrcFiles` supplies the input, map and configuration
 * files in a temporary folder. The cases are a successful update, symbols missing or ambiguous in
 * the map, a missing parameter, and bad paths.
 */
using System.Diagnostics;
using System.IO;
using torneTec.Common.TrcAddressUpdaterApplication;
using torneTec.Tests.P030;
using Xunit;

namespace torneTec.Tests.P068
{
    /// <summary>
    /// Starts TrcAddressUpdater.exe as its README command does: <c>mono TrcAddressUpdater.exe -i .. -o .. -m .. -c ..</c>.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Only the program path is quoted. The other arguments are joined with single spaces, so
        /// none of them may contain a space.
        /// </summary>
        private static (int ExitCode, string Output) Run(params string[] args)
        {
            // CodeBase: the test host runs shadow copies, without the exe's neighbours.
            var exe = new System.Uri(typeof(ReturnCode).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", $"\"{exe}\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start);
            // Standard output is read to the end before waiting, so the child cannot block on a
            // full pipe. Standard error is not redirected, so `Output` holds standard output only.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return (process.ExitCode, output);
        }

        [Fact]
        public void Main_UpdatesAddresses()
        {
            using var files = new TrcFiles();

            var (exitCode, _) = Run("-i", files.In, "-o", files.Out, "-m", files.MapFile, "-c", files.ConfigFile);

            Assert.Equal(ReturnCode.Success, exitCode);
            // The address from the map file must appear in the output file.
            Assert.Contains("addr: 0x20001000", File.ReadAllText(files.Out));
        }

        [Fact]
        public void Main_SymbolNotFoundOrNotUnique_AddressErrorWithOutput()
        {
            // Two variables: the map file holds `Model_B.x` more than once and has no `Model_B.y`,
            // and each gets its own message.
            using var files = new TrcFiles("x\n{\n  type: int(32)\n  internal: Model_B.x\n}\ny\n{\n  type: int(32)\n  internal: Model_B.y\n}\n");

            var (exitCode, output) = Run("-i", files.In, "-o", files.Out, "-m", files.MapFile, "-c", files.ConfigFile);

            Assert.Equal(ReturnCode.AddressError, exitCode);
            Assert.Contains("Symbol \"Model_B.x\" is not unique in map file.", output);
            Assert.Contains("Symbol \"Model_B.y\" not found in map file.", output);
            // The output file is still written despite the address errors.
            Assert.True(File.Exists(files.Out));
        }

        [Fact]
        public void Main_MissingParameter_PrintsUsage()
        {
            // `-c` is left out, so the program reports invalid parameters and starts its output
            // with the usage text.
            var (exitCode, output) = Run("-i", "in.trc", "-o", "out.trc", "-m", "map.mapx");

            Assert.Equal(ReturnCode.ParametersInvalid, exitCode);
            Assert.StartsWith("Usage: TrcAddressUpdater.exe -i", output);
        }

        /// <summary>
        /// Covers a map file that does not exist and an output path that is the same file as the
        /// input. Both end as an error in the application.
        /// </summary>
        [Theory]
        [InlineData("missing.mapx", "out.trc")]
        [InlineData("map.mapx", "in.trc")]
        public void Main_BadPaths_ErrorInApplication(string map, string output)
        {
            using var files = new TrcFiles();

            var (exitCode, _) = Run("-i", files.In, "-o", Path.Combine(files.Folder, output), "-m", Path.Combine(files.Folder, map), "-c", files.ConfigFile);

            Assert.Equal(ReturnCode.ErrorInApplication, exitCode);
        }
    }
}
