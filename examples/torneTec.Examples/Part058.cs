using System;
using System.Collections.Generic;
using System.Linq;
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
    /// usage: 058 &lt;archive.osa&gt; [symbol=value]
    /// </summary>
    public static class Part058
    {
        public static int Run(string[] args)
        {
            // The host loads the component assemblies before the container scans the domain.
            GC.KeepAlive(new[] { typeof(VeosSimulatorStandIn.BackplaneStandInComponent), typeof(SimulatorKernelService),
                typeof(torneTec.Veos.Components.BusManager.BusManagerComponent), typeof(torneTec.Veos.Common.Components.PersistenceManager.IPersistenceManager) });
            var kernel = ComponentContainer.Default.InitiateLifeCycleForComponent<ISimulatorKernel>(null, true);
            Console.WriteLine("kernel started: " + (kernel != null));
            kernel.SimulationServer.SimulationDownloaded += (system, vpus) => Console.WriteLine($"downloaded {system.Name} ({vpus.Count} VPUs) from {system.FilePath}");
            kernel.SimulationServer.SimulationCompleted += reason => Console.WriteLine("completed: " + reason);

            var service = SimulatorKernelService.Instance;
            new InProcessSession("client-1").Call(() =>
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
                foreach (var assignment in args.Skip(1).Select(a => a.Split('=')))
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
    }
}
