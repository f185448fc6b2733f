/*
 * Starts the real server once for all tests in the class and checks its results from outside: the
 * log lines it writes and the progress.json files it leaves. The fixture lays out builds/a with a
 * plan that ends in EXIT, two jobs whose version.json is rejected and a plan with an unknown
 * instruction, plus builds/b with one long Tcl step. Because the server works on all of these at
 * once, every assertion polls with Fpga.WaitFor, and a failing assertion carries the whole output
 * so far.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using FpgaBuildServer.services;
using Xunit;

namespace torneTec.Tests.P011
{
    /// <summary>
    /// One `mono FpgaBuildServer.exe` serving a build directory with a good job, two jobs of other
    /// versions, a malformed plan and a long job to cancel. PYTHONPATH is preset, as on many machines.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly string Run = Fpga.NewRunFolder();
        public readonly StringBuilder Output = new StringBuilder();
        public readonly Process Server;

        public ServerFixture()
        {
            string b = Run + "/builds";
            Fpga.CopySample(b + "/a/seq");
            // Job versions 2.0.0 and 1.1.0 are written to be rejected; the test expects both to be
            // logged as a wrong job version.
            File.WriteAllText(Fpga.CopySample(b + "/a/major") + "/version.json", "{\"build_version\": \"2.0.0\", \"xsg_version\": \"2023.2\"}");
            File.WriteAllText(Fpga.CopySample(b + "/a/minor") + "/version.json", "{\"build_version\": \"1.1.0\", \"xsg_version\": \"2023.2\"}");
            // LOOP is not a plan instruction, so the server must log this job as invalid and keep
            // serving the others.
            File.WriteAllText(Fpga.CopySample(b + "/a/broken") + "/execution_plan.json", "[\"LOOP\", \"synth\"]");
            string cancel = Fpga.CopySample(b + "/b/cancel");
            // The only step runs Tcl that waits 60000 ms, which keeps the job busy long enough for
            // the test to cancel it.
            File.WriteAllText(cancel + "/execution_plan.json", "[\"SEQ\", \"wait\"]");
            File.WriteAllText(cancel + "/wait.json", "{\"pretty_name\": \"Wait\", \"start\": \"run_tcl\", \"sync\": \"\", \"tcl\": [\"after 60000\"]}");
            // A PYTHONPATH pointing to a folder that does not exist is passed, so the server runs
            // the same way it would where such a value is already set.
            Server = Fpga.Run("mono", "\"" + Fpga.Exe + "\"", Run, Output, new Dictionary<string, string> { { "PYTHONPATH", "/nowhere" } });
        }

        public bool Logged(string text)
        {
            // Reads the output under a lock on Output, because the running server can still be
            // adding to it.
            lock (Output) { return Output.ToString().Contains(text); }
        }

        public void Dispose()
        {
            // Errors are swallowed so that a process that has already exited does not stop the run
            // folder from being deleted; the wait is limited to 5000 ms.
            try { Server.Kill(); Server.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(Run, true); } catch (Exception) { }
        }
    }

    public class ServerTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture f;
        public ServerTests(ServerFixture fixture) { f = fixture; }

        static Dictionary<string, object> Section(string progressFile, string name)
        {
            // Returns null when the section is missing or is not a dictionary, and also when the
            // file is absent or only partly written. In those cases the cast or the indexer throws
            // and the exception is caught, so polling can simply retry.
            try { return ((Dictionary<string, object>)Json.Read(progressFile))[name] as Dictionary<string, object>; }
            catch (Exception) { return null; } // not written yet, or being written
        }

        [Fact]
        public void ServesPlanUntilExitAndWritesProgress()
        {
            string dir = f.Run + "/builds/a/seq";
            // Polls until the plan's overall message is "stop here"; comparing with == makes a
            // missing section or key count as not finished.
            Assert.True(Fpga.WaitFor(() => (string)Section(dir + "/progress.json", "Messages")?["__total__"] == "stop here"), f.Output.ToString());
            Assert.Equal("1", Section(dir + "/progress.json", "Progress")["Synthesis"]);
            Assert.True(File.Exists(dir + "/top.bit"));
            Assert.True(f.Logged("[seq] Finished synth"));
            // The step after the exit point must never start.
            Assert.False(f.Logged("[seq] Starting never"));
        }

        [Fact]
        public void VersionGateRejectsOtherMajorAndNewerMinor()
        {
            Assert.True(Fpga.WaitFor(() => f.Logged("major': wrong job version.") && f.Logged("minor': wrong job version.")), f.Output.ToString());
            // A rejected job gets no progress.json, so the server never began working on it.
            Assert.False(File.Exists(f.Run + "/builds/a/major/progress.json"));
        }

        [Fact]
        public void MalformedPlanIsLoggedAndServerGoesOn()
        {
            Assert.True(Fpga.WaitFor(() => f.Logged("broken': Invalid instruction in execution plan: 'LOOP'")), f.Output.ToString());
            // The seq job being released after the broken one was logged shows that the server
            // kept working after the bad plan.
            Assert.True(Fpga.WaitFor(() => f.Logged("Released build job builds/a/seq")), f.Output.ToString());
            Assert.False(f.Server.HasExited);
        }

        [Fact]
        public void CancelKillsTheRunningStepTree()
        {
            string dir = f.Run + "/builds/b/cancel";
            // The test waits until a process running the step's Tcl file exists, so the cancel
            // below hits a step that is already running.
            Assert.True(Fpga.WaitFor(() => Fpga.ProcessRuns(dir + "/wait_start.tcl")), f.Output.ToString());
            File.WriteAllText(dir + "/__canceled__", "");
            // Writing the __canceled__ file must make the server release the job within the longer
            // wait of 10.
            Assert.True(Fpga.WaitFor(() => f.Logged("Released build job builds/b/cancel"), 10), f.Output.ToString());
            Assert.True(f.Logged("[cancel] Build job canceled by user"));
            // The Tcl process must be gone too, not only the job.
            Assert.False(Fpga.ProcessRuns(dir + "/wait_start.tcl"));
            // Cancelled in its first step, the SEQ has no message: not the "" of a finished build.
            Assert.True(Fpga.WaitFor(() => Section(dir + "/progress.json", "Messages") != null), f.Output.ToString());
            Assert.Null(Section(dir + "/progress.json", "Messages")["__total__"]);
        }
    }
}
