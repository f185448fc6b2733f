using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.SimulatorKernel.Internal;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using WcfInProcessChannel;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator host's and one client's part for 058: starts the simulator kernel through the
    /// ComponentContainer (with the backplane and VPU stand-ins, 064's bus manager and 057's persistence
    /// manager), then, as a remote client would over its WCF session, connects, takes exclusive access,
    /// downloads the OSA archive, changes settings, runs start/step/pause/stop and writes and reads a
    /// variable on the first VPU. WCF over named pipes does not run on Mono, so the calls go in-process
    /// under an operation context of the client's session.
    /// The archive is written first as the system builder would (one VPU with the binary given, a key
    /// of the example's own as in 057's example).
    /// usage: 058 &lt;archive.osa to write&gt; &lt;VPU binary&gt; [symbol=value]...
    /// </summary>
    public static class Part058
    {
        public static int Run(string[] args)
        {
            // The host loads the component assemblies before the container scans the domain.
            GC.KeepAlive(new[] { typeof(VeosSimulatorStandIn.BackplaneStandInComponent), typeof(SimulatorKernelService),
                typeof(torneTec.Veos.Components.BusManager.BusManagerComponent) });
            Part057.UseOwnSigningKey();
            var persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "KernelDemo");
            IVpu engine = system.AddNewVpu(Guid.NewGuid());
            engine.Name = "Engine";
            engine.TargetSimulationModule.TsmIdentifier = @"HostPC\GCC";
            foreach (IFileReference file in new[] { engine.VpuFileReferences.ExecutableFile, engine.VpuFileReferences.DownloadFile, engine.VpuFileReferences.SymbolTableFile })
            {
                file.SetFileName(Path.GetFullPath(args[1]));
            }
            persistence.SaveArchive(args[0], system);

            var kernel = ComponentContainer.Default.InitiateLifeCycleForComponent<ISimulatorKernel>(null, true);
            Console.WriteLine("kernel started: " + (kernel != null));
            kernel.SimulationServer.SimulationDownloaded += (system, vpus) => Console.WriteLine($"downloaded {system.Name} ({vpus.Count} VPUs) from {system.FilePath}");
            kernel.SimulationServer.SimulationCompleted += reason => Console.WriteLine("completed: " + reason);

            var service = SimulatorKernelService.Instance;
            new KernelClient("client-1").Call(() =>
            {
                service.Connect(new ClientInfo { HostName = Environment.MachineName, ProcessName = "Part058", ProcessId = 58, WinUserAccountName = Environment.UserName });
                Console.WriteLine("restricted to exclusive: " + service.RestrictAccess(AccessLevel.Exclusive) + ", level " + service.GetAccessLevel());
                service.Initialize(args[0], null);
                Console.WriteLine("initialized: " + service.IsOsaFileInitialized(args[0]));
                foreach (var vpu in service.GetVpuProperties())
                {
                    Console.WriteLine($"VPU {vpu.Name}: application {vpu.ApplicationId}, drift {vpu.Drift}, offset {vpu.Offset}");
                }

                service.SetSimulationSetting(SimulationSetting.StepTime, 0.01);
                service.Start(false);
                service.Step(false);
                service.Step(false);
                var properties = service.GetSimulationProperties();
                Console.WriteLine($"state {properties.State}, time {properties.CurrentTime}, step {properties.StepTime}");

                var first = service.GetVpuProperties().FirstOrDefault();
                foreach (var assignment in args.Skip(2).Select(a => a.Split('=')))
                {
                    uint address = service.DetermineTargetAddress(first.Id, assignment[0], null);
                    service.WriteTargetArray(first.Id, BaseType.DoubleType, address, 1, BitConverter.GetBytes(double.Parse(assignment[1], System.Globalization.CultureInfo.InvariantCulture)));
                    double value = BitConverter.ToDouble(service.ReadTargetArray(first.Id, BaseType.DoubleType, address, 1), 0);
                    Console.WriteLine($"{assignment[0]} at 0x{address:X} = {value}");
                }

                service.Stop();
                service.Reset();
                Console.WriteLine("initialized after reset: " + service.IsOsaFileInitialized(args[0]));
                service.Disconnect(false);
            });

            return 0;
        }

        /// <summary>A client of the kernel: its session and the callbacks it receives.</summary>
        private class KernelClient : InProcessSession, ISimulatorKernelServiceCallback
        {
            public KernelClient(string sessionId) : base(sessionId)
            {
            }

            public void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType) =>
                Console.WriteLine($"  [{SessionId}] message {message.MessageCode} ({message.Severity}): {string.Join(", ", message.Parameters.Select(p => p.Value))}");
            public void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList) =>
                Console.WriteLine($"  [{SessionId}] downloaded {simulationSystemProperties.Name}");
            public void SimulationReseted() => Console.WriteLine($"  [{SessionId}] reset");
            public void SimulationStarted() => Console.WriteLine($"  [{SessionId}] started");
            public void SimulationPaused() => Console.WriteLine($"  [{SessionId}] paused");
            public void SimulationResumedFromPause() => Console.WriteLine($"  [{SessionId}] resumed");
            public void SimulationCompleted(SimulationCompletionReason simulationCompletionReason) => Console.WriteLine($"  [{SessionId}] completed: {simulationCompletionReason}");
            public void SimulationTime(double simulationTime) { }
            public void SimulationSettingChanged(SimulationSetting simulationSetting, object value) => Console.WriteLine($"  [{SessionId}] {simulationSetting} changed to {value}");
            public void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value) => Console.WriteLine($"  [{SessionId}] VPU {vpuSetting} changed to {value}");
        }
    }
}
