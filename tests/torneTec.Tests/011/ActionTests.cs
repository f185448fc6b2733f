using System;
using System.IO;
using System.Threading;
using FpgaBuildServer;
using Xunit;
using Action = FpgaBuildServer.Action;

namespace torneTec.Tests.P011
{
    /// <summary>Plan nodes and the build queue, in this process, on a copy of the sample build.</summary>
    public class ActionTests : IDisposable
    {
        readonly string run = Fpga.NewRunFolder();
        readonly string dir;

        public ActionTests()
        {
            dir = Fpga.CopySample(run + "/builds/batch/build");
            Python.Package = run + "/Python";
        }

        public void Dispose()
        {
            Directory.Delete(run, true);
        }

        [Fact]
        public void StepRunsThroughRtifpgaAndVivado()
        {
            var step = (BuildAction)Action.Create(dir, "ip");
            step.VivadoVersion = "2023.2";
            Assert.Equal("", step.Execute());
            Assert.Contains("\"top\": \"counter\"", File.ReadAllText(dir + "/counter_synth.dcp"));
            Assert.Equal(1.0, step.getProgress());
        }

        [Fact]
        public void StepOutputIsFailureAndPicksSwitchCase()
        {
            File.WriteAllText(dir + "/bad.json", "{\"pretty_name\": \"Bad\", \"start\": \"synthesis\", \"sync\": \"\", \"sources\": [\"top.v\"], \"top\": \"nosuch\", \"part\": \"x\", \"output\": \"x.dcp\"}");
            var plan = new object[] { "SWITCH", "bad", new object[] { "", "ip" }, new object[] { "module 'nosuch' not found", new object[] { "EXIT", "synthesis failed" } } };
            var root = Action.Create(dir, plan);
            ((BuildAction)root.getSubActions()[0]).VivadoVersion = "2023.2";
            Assert.Equal("synthesis failed", root.Execute());
            Assert.False(File.Exists(dir + "/counter_synth.dcp"));
        }

        [Fact]
        public void ScriptOutputIsReadToItsEnd()
        {
            File.WriteAllText(dir + "/talk.py", "for i in range(20000):\n    print('line', i)\nprint('last')\n");
            ProcessResult result = Python.ExecuteAsync(dir + "/talk.py", dir, "2023.2").Result;
            Assert.Contains("last", result.Stdout);
        }

        [Fact]
        public void ExitWithoutTextGivesDefaultMessage()
        {
            Assert.Equal("Build aborted by EXIT command", Action.Create(dir, new object[] { "EXIT" }).Execute());
        }

        [Fact]
        public void EmptySeqReturnsNullAndItsCallersFinish()
        {
            Assert.Null(Action.Create(dir, new object[] { "SEQ" }).Execute());
            File.WriteAllText(dir + "/execution_plan.json", "[\"SEQ\", [\"SEQ\"]]");
            Assert.Equal("", new Build(dir).Execute());
        }

        [Fact]
        public void QueueDropsBuildThatIsNoLongerReady()
        {
            var monitor = new BuildMonitor(run + "/builds");
            monitor.Dispose(); // scans below are called here, not by the timer
            Thread.Sleep(200);
            monitor.ScanDirectories();
            File.WriteAllText(dir + "/progress.json", "{}");
            monitor.ScanDirectories();
            Assert.Null(monitor.AccquireBuild());
        }
    }
}
