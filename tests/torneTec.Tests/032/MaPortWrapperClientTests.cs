/*
 * Starts the server executable from the test output folder on a port from 50300 to 50399, giving
 * it a temporary directory with two text configuration files. The tests then drive
 * MaPortWrapperClient over a gRPC channel to that process. Configure must run Create and then
 * Configure before any simulation, calibration or capture call. The tests check port states, the
 * variables and tasks read from the files, calibration messages reaching the handler, captured
 * samples and error codes. They also check that disposing the port stops the shared server
 * process, even when the dispose call itself fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Grpc.Core;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;
using torneTec.Common.XILAPIAccess.GrpcClient.Grpc;
using torneTec.Common.XILAPIAccess.GrpcClient.Network;
using torneTec.Common.XILAPIAccess.GrpcClient.Remote;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using Xunit;

namespace torneTec.Tests.P032
{
    /// <summary>The MAPort client against the server process it starts (the XIL API server stand-in).</summary>
    public class MaPortWrapperClientTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, so no two runs share configuration files; Dispose deletes it
        /// with its contents.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), "p032-" + Guid.NewGuid().ToString("N"));
        private readonly Messages messages = new Messages();
        private readonly ServerProcess serverProcess;
        private readonly Channel channel;
        private readonly MaPortWrapperClient port;
        private bool disposed;

        /// <summary>
        /// Records every message the client shows so a test can assert on its exact text.
        /// </summary>
        private class Messages : IMessageHandlerWrapper
        {
            public readonly List<string> Shown = new List<string>();
            public void ShowInfo(string message) => Shown.Add(message);
        }

        public MaPortWrapperClientTests()
        {
            Directory.CreateDirectory(directory);
            // Port.txt declares one task with period 0.001 and the variable Gain with start value
            // 2.5; More.txt adds Speed, so after Configure the variables are Gain, then Speed.
            File.WriteAllLines(Path.Combine(directory, "Port.txt"), new[] { "task Fast 0.001", "variable Gain 2.5" });
            File.WriteAllLines(Path.Combine(directory, "More.txt"), new[] { "variable Speed 0" });
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XilApiServer.exe");
            serverProcess = new ServerProcess(exe, new GrpcPortProvider(50300, 50399), new CommandLineParameterBuilder());
            serverProcess.Start(directory);
            channel = new Channel("localhost", serverProcess.Port, ChannelCredentials.Insecure);
            // Blocks up to 20 seconds until the channel is connected, so no test races the
            // server's start-up.
            channel.ConnectAsync(DateTime.UtcNow.AddSeconds(20)).Wait();
            port = new MaPortWrapperClient(new GenericServiceClient(new GenericCallService.GenericCallServiceClient(channel)), messages, serverProcess);
        }

        public void Dispose()
        {
            // A test that already disposed the port, or made its dispose fail, sets disposed so it
            // is not disposed a second time.
            if (!disposed) port.Dispose();
            channel.ShutdownAsync().Wait();
            Directory.Delete(directory, true);
        }

        private void Configure()
        {
            port.Create(new ServerApiInfo { VendorName = "v", ProductName = "p", ProductVersion = "1" });
            // Port.txt is the main file, and More.txt is listed as an extra file from the same
            // source directory.
            var configuration = new MAPortConfiguration { FileName = "Port.txt", FullPath = Path.Combine(directory, "Port.txt"), SourcePath = directory };
            configuration.Files.Add("More.txt");
            port.Configure(configuration, false);
        }

        [Fact]
        public void RunsThePortLifeCycleAndShutsTheServerDown()
        {
            Configure();
            Assert.Equal(MAPortState.SimulationStopped, port.State);
            Assert.Equal(new[] { "Gain", "Speed" }, port.VariableInfos.Select(v => v.Name));
            Assert.Equal(0.001, port.Tasks.Single().Period);

            port.StartSimulation();
            Assert.Equal(MAPortState.SimulationRunning, port.State);
            port.StopSimulation();
            port.Disconnect();
            Assert.Equal(MAPortState.SimulationDisconnected, port.State);

            port.Dispose();
            disposed = true;
            // After Dispose the server process is gone, so reading State fails with Unavailable
            // instead of returning a state.
            Assert.Equal(StatusCode.Unavailable, Assert.Throws<RpcException>(() => port.State).StatusCode);
        }

        [Fact]
        public void AFailedDisposeCallStillShutsTheServerDown()
        {
            // This channel is shut down before use, so every call of the second client fails, its
            // dispose call included.
            var closed = new Channel("localhost", serverProcess.Port, ChannelCredentials.Insecure);
            closed.ShutdownAsync().Wait();
            var other = new MaPortWrapperClient(new GenericServiceClient(new GenericCallService.GenericCallServiceClient(closed)), messages, serverProcess);

            Assert.ThrowsAny<System.Exception>(() => other.Dispose());
            disposed = true;
            // The failed call did not stop the shutdown: the shared server process is gone, so the
            // fixture's own client also gets Unavailable.
            Assert.Equal(StatusCode.Unavailable, Assert.Throws<RpcException>(() => port.State).StatusCode);
        }

        [Fact]
        public void CalibrationWritesAndReportsTheChange()
        {
            Configure();
            var calibration = port.CreateCalibration();

            calibration.Write("Gain", 4);

            Assert.Equal(4, calibration.Read("Gain"));
            // The handler gets exactly one message giving the variable, its old value and its new
            // value.
            Assert.Equal("Gain: 2.5 -> 4", messages.Shown.Single());
        }

        [Fact]
        public void CaptureSamplesTheVariablesAtTheTaskPeriod()
        {
            Configure();
            port.StartSimulation();
            var capture = port.CreateCapture("c", port.Tasks.Single());
            capture.Start(new[] { "Gain" });
            // The sleeps let the 0.001 s task sample Gain for several periods before and after the
            // write, so the first sample holds 2.5 and the last holds 7.
            Thread.Sleep(20);
            port.CreateCalibration().Write("Gain", 7);
            Thread.Sleep(20);
            capture.Stop();

            var result = capture.Fetch();

            var values = result.Signals.Single().Values;
            Assert.Equal(result.Timestamps.Count, values.Count);
            Assert.Equal(2.5, values.First());
            Assert.Equal(7, values.Last());
            // Consecutive timestamps must differ by the task period, compared to six decimal
            // places.
            Assert.Equal(0.001, result.Timestamps[1] - result.Timestamps[0], 6);
        }

        [Fact]
        public void ServerErrorsArriveAsApiExceptions()
        {
            // Before Configure the server rejects the start with NotConfigured; after it, an
            // unknown variable name gives VariableNotFound.
            Assert.Equal(ErrorCode.NotConfigured, Assert.Throws<APIException>(() => port.StartSimulation()).Code);
            Configure();
            Assert.Equal(ErrorCode.VariableNotFound, Assert.Throws<APIException>(() => port.CreateCalibration().Read("Nope")).Code);
        }
    }
}
