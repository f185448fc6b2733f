/*
 * Starts a server process on a port from a range, connects an insecure gRPC channel to it and
 * drives an MAPort client through its life cycle. The steps are an availability check, create,
 * configure, starting the simulation with a capture around a calibration write, stopping and
 * disconnecting. The server process object goes both to the channel's port and to the client. The
 * finally block disposes the port and shuts the channel down even when a step throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Grpc.Core;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;
using torneTec.Common.XILAPIAccess.GrpcClient.Grpc;
using torneTec.Common.XILAPIAccess.GrpcClient.Network;
using torneTec.Common.XILAPIAccess.GrpcClient.Remote;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 032: starts the XIL API server process on a free port of the configured range, connects the
    /// gRPC MAPort client to it and runs the port's life cycle with calibration and capture.
    /// Usage: 032 &lt;dir&gt; &lt;port configuration&gt; [variable files...] [--host=localhost] [--ports=50051-50150]
    /// </summary>
    public static class Part032
    {
        public static int Run(string[] args)
        {
            // Every argument starting with "--" is an option; the rest are positional, in their
            // given order.
            var options = args.Where(a => a.StartsWith("--")).ToList();
            // Except also drops duplicates, so a variable file named twice is passed only once.
            var files = args.Except(options).ToList();
            if (files.Count < 2)
            {
                Console.Error.WriteLine("usage: 032 <dir> <port configuration> [variable files...] [--host=localhost] [--ports=50051-50150]");
                return 1;
            }
            var host = Option(options, "--host=", "localhost");
            // The range must be "low-high": a value without '-' leaves a single element, so
            // range[1] throws, and a non-numeric bound throws FormatException.
            var range = Option(options, "--ports=", "50051-50150").Split('-').Select(int.Parse).ToArray();
            var directory = Path.GetFullPath(files[0]);

            var serverExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XilApiServer.exe");
            var serverProcess = new ServerProcess(serverExe, new GrpcPortProvider(range[0], range[1]), new CommandLineParameterBuilder());
            serverProcess.Start(directory);
            Console.WriteLine($"Server started on port {serverProcess.Port}");
            var channel = new Channel(host, serverProcess.Port, ChannelCredentials.Insecure);
            // Blocks for up to 20 seconds until the channel connects.
            channel.ConnectAsync(DateTime.UtcNow.AddSeconds(20)).Wait();

            var port = new MaPortWrapperClient(new GenericServiceClient(new GenericCallService.GenericCallServiceClient(channel)),
                new ConsoleMessageHandler(), serverProcess);
            try
            {
                // The availability result is only printed; Create runs even when the
                // implementation is reported unavailable.
                var available = port.CanBeUsed(new MAPortIdentifier { VendorName = "torneTec", ProductName = "XIL API", ProductVersion = "2.2" }, "Manifests");
                Console.WriteLine($"Implementation available: {available.Available} ({available.Message})");
                port.Create(new ServerApiInfo { VendorName = "torneTec", ProductName = "XIL API", ProductVersion = "2.2" });
                var configuration = new MAPortConfiguration
                {
                    FileName = Path.GetFileName(files[1]),
                    FullPath = Path.GetFullPath(Path.Combine(directory, files[1])),
                    SourcePath = directory
                };
                // Variable files are passed exactly as given, without being resolved against the
                // directory.
                configuration.Files.AddRange(files.Skip(2));
                port.Configure(configuration, false);
                Console.WriteLine($"State: {port.State}");
                Console.WriteLine("Tasks: " + string.Join(", ", port.Tasks.Select(t => $"{t.Name} ({t.Period} s)")));
                Console.WriteLine("Variables: " + string.Join(", ", port.VariableInfos.Select(v => v.Name)));
                Console.WriteLine($"Target time frequency: {port.TargetTimeFrequency} Hz");

                port.StartSimulation();
                Console.WriteLine($"State: {port.State}");
                var calibration = port.CreateCalibration();
                // First throws on an empty variable list, so configuration must yield at least one
                // variable and one task.
                var variable = port.VariableInfos.First().Name;
                var capture = port.CreateCapture("Capture1", port.Tasks.First());
                // All variables are captured, on the first task.
                capture.Start(port.VariableInfos.Select(v => v.Name));
                // The sleeps let the capture record samples before and after the write, so the
                // first and last values can differ, for example 3 before the write and 6 after it.
                Thread.Sleep(50);
                calibration.Write(variable, calibration.Read(variable) * 2);
                Thread.Sleep(50);
                capture.Stop();
                var result = capture.Fetch();
                foreach (var signal in result.Signals)
                {
                    Console.WriteLine($"Captured {signal.VariableName}: first {signal.Values.First()}, last {signal.Values.Last()}");
                }
                port.GetTargetTimeEx(out var targetTime, out var preTime, out var postTime);
                Console.WriteLine($"Target time: {targetTime} (host {preTime}..{postTime})");
                port.StopSimulation();
                Console.WriteLine($"State: {port.State}");
                try
                {
                    // This second stop runs on an already stopped port; the APIException it may
                    // throw is caught and its code printed, and the run goes on to Disconnect.
                    port.StopSimulation();
                }
                catch (APIException ex)
                {
                    Console.WriteLine($"APIException {ex.Code}: {ex.Message}");
                }
                port.Disconnect();
                Console.WriteLine($"State: {port.State}");
            }
            finally
            {
                // Runs on every path, including exceptions thrown in the try block.
                port.Dispose();
                channel.ShutdownAsync().Wait();
            }
            Console.WriteLine("Server shut down");
            return 0;
        }

        private static string Option(System.Collections.Generic.List<string> options, string name, string fallback)
        {
            // The first matching option wins, and "--host=" with nothing after it yields an empty
            // string, not the fallback.
            return options.FirstOrDefault(o => o.StartsWith(name))?.Substring(name.Length) ?? fallback;
        }

        /// <summary>
        /// Passes info messages from the client to the console.
        /// </summary>
        private class ConsoleMessageHandler : IMessageHandlerWrapper
        {
            public void ShowInfo(string message)
            {
                Console.WriteLine("Info: " + message);
            }
        }
    }
}
