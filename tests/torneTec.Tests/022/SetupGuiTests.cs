/*
 * Tests the setup front end and its core. It covers the entry point outside an interactive
 * session, the crash log, StartupCheck's handling of switches and its callbacks, and rejection of
 * conflicting action switches. It also covers pending restarts, installing a missing
 * redistributable, starting the master setup and passing on its exit code, and unattended
 * message-box answers. Core tests replace the callbacks with delegates and inspect what they
 * receive. Child-process tests inspect exit code and standard output. Log assertions read one
 * fixed log file in the temp folder, which every run shares.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.MessageBoxes;
using torneTec.SetupGen.PreMastersetup.SetupGui;
using Xunit;

namespace torneTec.Tests.P022
{
    /// <summary>
    /// Setup.exe (022) with its core (072). Runs that install or start programs go through the
    /// examples program in a child process with a registry of its own (MONO_REGISTRY_PATH); no test
    /// shows a dialog: the flows run unattended (--install) or call the core without a window.
    /// </summary>
    public class SetupGuiTests
    {
        /// <summary>
        /// Records each entry as "level message", so tests can look for exact text such as "Error
        /// Only one of ...".
        /// </summary>
        private class Lines : ILogger
        {
            public readonly List<string> All = new List<string>();
            /// <summary>
            /// Entries are only appended, so All keeps them in logging order.
            /// </summary>
            public void Log(LogLevel level, string message) { All.Add(level + " " + message); }
        }

        /// <summary>
        /// Test output folder. The Examples, Setup and MasterSetup executables are all looked up
        /// here.
        /// </summary>
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Every run appends to this same file, so assertions use Contains or check only its end.
        /// </summary>
        private static readonly string LogFile = Path.Combine(Path.GetTempPath(), "torneTecMainSetup", "torneTec_PreMainSetup.log");

        /// <summary>Runs Setup's GUI flow through the examples program; returns exit code and output.</summary>
        private static (int code, string output) RunSetup(string registry, string args)
        {
            // The command line is mono "<Bin>/torneTec.Examples.exe" 022 followed by the switches.
            // The quotes keep a Bin path with spaces together.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "torneTec.Examples.exe") + "\" 022 " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true
            };
            // Setting environment variables for the child needs UseShellExecute false, as set
            // above.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (var process = Process.Start(start))
            {
                // Standard output is read to its end before WaitForExit, so a full pipe buffer
                // cannot block the child while the parent waits.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }

        /// <summary>A registry of its own, with the given HKLM keys (Mono's layout: folder per key, values.xml).</summary>
        private static string Registry(params (string key, string values)[] keys)
        {
            var root = Path.Combine(Path.GetTempPath(), "p022reg-" + Guid.NewGuid().ToString("N"));
            foreach (var (key, values) in keys)
            {
                // Keys are lowercased and placed under LocalMachine. For example, Net48 ends in
                // root/LocalMachine/software/microsoft/net framework setup/ndp/v4/full/values.xml.
                var dir = Path.Combine(root, "LocalMachine", key.ToLowerInvariant());
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "values.xml"), "<values>" + values + "</values>");
            }
            // The root is created even when no keys are given, so Registry() yields an empty but
            // existing registry.
            Directory.CreateDirectory(root);
            return root;
        }

        /// <summary>
        /// RebootPending carries no values. The tests expect the key's mere presence to trigger the
        /// pending-restart path.
        /// </summary>
        private static readonly (string, string) Net48 = (@"software/microsoft/net framework setup/ndp/v4/full", "<value name=\"Release\" type=\"int\">528040</value>");
        private static readonly (string, string) RebootPending = (@"software/microsoft/windows/currentversion/component based servicing/rebootpending", "");

        /// <summary>
        /// The core logs only into the given Lines sink.
        /// </summary>
        private static PreMsCore Core(Lines lines, params string[] args) => new PreMsCore(new PreMsLogger(new List<ILogger> { lines }), args);

        [Fact]
        public void J1_MainOutsideAnInteractiveSessionLogsAndReturns1()
        {
            var main = typeof(PreMastersetupGui).Assembly.EntryPoint;
            // The entry point is invoked by reflection with "--help". Under the test runner it
            // must log the non-interactive error and return 1.
            var code = (int)main.Invoke(null, new object[] { new[] { "--help" } });
            Assert.Equal(1, code);
            Assert.Contains("ERROR torneTec.PreMastersetup: torneTec Setup is not running in a user interactive environment.", File.ReadAllText(LogFile));
        }

        [Fact]
        public void J1_UnhandledExceptionWritesTheCrashLogWithInnerExceptions()
        {
            // The public static handler is found by reflection. The inner exception carries a
            // unique marker, which proves inner messages reach the log.
            var handler = typeof(PreMastersetupGui).Assembly.GetType("torneTec.SetupGen.PreMastersetup.SetupGui.Exceptions.UnhandledExceptions")
                                                   .GetMethod("HandleUnknownException", BindingFlags.Public | BindingFlags.Static);
            var marker = Guid.NewGuid().ToString();
            handler.Invoke(null, new object[] { null, new UnhandledExceptionEventArgs(new Exception("outer", new Exception(marker)), true) });
            var log = File.ReadAllText(LogFile);
            Assert.Contains("Error message : " + marker, log);
            // The closing text, after a blank line, must be the last thing in the log.
            Assert.EndsWith(Environment.NewLine + Environment.NewLine + "torneTec Setup will be closed." + Environment.NewLine, log);
        }

        [Fact]
        public void J2_StartupCheckHandsOnTheMasterSetupCommand()
        {
            var lines = new Lines();
            // The log folder contains a space, to check that it gets quoted again when passed on.
            var core = Core(lines, "--install", "--nogui", "--logfolder", @"C:\my logs");
            string exe = null, arguments = null, runOnce = null;
            // Returning 1 accepts the operating-system question. Returning 0 stops setup, as a
            // later test shows.
            core.NotificationUserFeedbackOsSupportHandlerCallBack = (message, type, args) => 1;
            core.MasterSetupCommandsUpdateHandler = (e, a, r) => { exe = e; arguments = a; runOnce = r; };
            Assert.True(core.StartupCheck());
            Assert.Equal(Path.Combine(Bin, "torneTec.MasterSetup.exe"), exe);
            // --nogui is dropped for the master setup and the folder is quoted again. The run-once
            // command keeps every switch, behind the quoted Setup.exe path.
            Assert.Equal("--install --logfolder \"C:\\my logs\"", arguments);
            Assert.Equal("\"" + Path.Combine(Bin, "Setup.exe") + "\" --install --nogui --logfolder \"C:\\my logs\"", runOnce);
        }

        [Fact]
        public void J2_HelpIsShownInsteadOfTheMasterSetup()
        {
            var core = Core(new Lines(), "--help");
            var help = false;
            var commands = false;
            core.NotificationUserFeedbackOsSupportHandlerCallBack = (message, type, args) => 1;
            core.HelpParamHandler = () => help = true;
            core.MasterSetupCommandsUpdateHandler = (e, a, r) => commands = true;
            // With --help, StartupCheck still succeeds, but it calls only the help handler, never
            // the commands handler.
            Assert.True(core.StartupCheck());
            Assert.True(help);
            Assert.False(commands);
        }

        [Fact]
        public void J2_UserCancelOnTheUnsupportedOperatingSystemStopsSetup()
        {
            var core = Core(new Lines());
            string asked = null;
            core.NotificationUserFeedbackOsSupportHandlerCallBack = (message, type, args) => { asked = message; return 0; };
            Assert.False(core.StartupCheck());
            Assert.Contains("is not supported by torneTec Setup", asked);
        }

        [Fact]
        public void J2_TwoActionSwitchesAreRejected()
        {
            var lines = new Lines();
            var code = new PreMastersetupGui(new PreMsLogger(new List<ILogger> { lines }), new[] { "--install", "--repair", "--nogui" }, true).Run();
            Assert.Equal(1, code);
            // Exactly one action switch is allowed. The check makes Run return 1 and logs this
            // text.
            Assert.Contains("Error Only one of --install, --modify, --repair and --uninstall can be given.", lines.All);
        }

        [Fact]
        public void J2_PendingRestartStopsAnUnattendedRun()
        {
            // The framework key is present, so only the pending restart stops the run, before the
            // master setup is performed.
            var (code, output) = RunSetup(Registry(Net48, RebootPending), "--install");
            Assert.Equal(1, code);
            Assert.Contains("Setup stops because of the pending restart.", output);
            Assert.DoesNotContain("Perform Master Setup", output);
        }

        [Fact]
        public void J2_IgnorePendingRebootGoesOnAndIsPassedOnOnce()
        {
            var (code, output) = RunSetup(Registry(Net48, RebootPending), "--install --ignorependingreboot");
            Assert.Equal(0, code);
            Assert.Contains("It is ignored because of --ignorependingreboot.", output);
            // The line must end right after the switch, so --ignorependingreboot is passed on once
            // and not repeated.
            Assert.Contains("torneTec Master Setup: install mode, switches: --install --ignorependingreboot" + Environment.NewLine, output);
        }

        [Fact]
        public void J3_MissingRedistributableIsInstalledThenSetupEndsForTheRestart()
        {
            var registry = Registry();
            // With an empty registry, the redistributable is installed. The run then exits 1 for
            // the restart, and the child has written the Release value into its registry.
            var (code, output) = RunSetup(registry, "--install");
            Assert.Equal(1, code);
            Assert.Contains("Microsoft .NET Framework 4.8 installer returned 0", output);
            Assert.Contains("RedistRequiresRestart must be triggered", output);
            Assert.Contains("528040", File.ReadAllText(Path.Combine(registry, "LocalMachine", Net48.Item1, "values.xml")));
        }

        [Fact]
        public void J4_MasterSetupStartsWithTheSwitchesAndItsCodeIsReturned()
        {
            var (code, output) = RunSetup(Registry(Net48), "--repair --verbose");
            Assert.Equal(0, code);
            Assert.Contains("torneTec Master Setup: repair mode, switches: --repair --verbose", output);

            (code, output) = RunSetup(Registry(Net48), "--repair --unknown");
            // The master setup's own exit code, 87 for the unknown switch, becomes Setup's exit
            // code and is logged.
            Assert.Equal(87, code);
            Assert.Contains("Master setup returns 87", output);
        }

        [Fact]
        public void J4_MasterSetupThatCannotStartReportsAnError()
        {
            var errors = new List<string>();
            // The logger has no sinks, and errors are collected through the callback instead.
            var setup = new PreMasterSetup(new PreMsLogger(new List<ILogger>())) { MasterSetupErrorCallBack = errors.Add };
            // A master setup that does not exist yields 1 and exactly one reported error.
            Assert.Equal(1, setup.PerformMasterSetup(Path.Combine(Bin, "missing", "torneTec.MasterSetup.exe"), "--install"));
            Assert.Single(errors);
        }

        [Fact]
        public void OkCancelQuestionsAnswerCancelWithoutABoxInSilentAndUnattendedRuns()
        {
            var wrapper = new MessageBoxWrapper();
            // Both --nogui and --uninstall make the question answer 0, Cancel, without a box.
            Assert.Equal(0, wrapper.ShowMsgBoxOkCancel("go on?", "torneTec Setup", ResultType.Warning, new[] { "--nogui" }));
            Assert.Equal(0, wrapper.ShowMsgBoxOkCancel("go on?", "torneTec Setup", ResultType.Error, new[] { "--uninstall" }));
        }

        [Fact]
        public void NoRunOnceCommandFromANetworkPath()
        {
            // A setup started from a UNC network path gets an empty run-once command.
            Assert.Equal("", new PreBsCmdLineStates(new[] { "--install" }, @"\\server\share\Setup.exe").GenerateRunOnceStringForRegistry());
        }
    }
}
