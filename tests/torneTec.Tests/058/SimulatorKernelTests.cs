using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.SimulatorKernel.ET.WcfTypes.Exceptions;
using torneTec.Veos.Common.Components.SimulatorKernel.Internal;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using WcfInProcessChannel;
using Xunit;

namespace torneTec.Tests.P058
{
    /// <summary>The kernel as the simulator host starts it, and an archive with one VPU to download.</summary>
    public class KernelFixture
    {
        public KernelFixture()
        {
            GC.KeepAlive(new[] { typeof(VeosSimulatorStandIn.BackplaneStandInComponent), typeof(SimulatorKernelService),
                typeof(torneTec.Veos.Components.BusManager.BusManagerComponent) });
            Part057.UseOwnSigningKey();
            var persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "TestSystem");
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            vpu.Name = "Engine";
            vpu.TargetSimulationModule.TsmIdentifier = @"HostPC\GCC";
            string binary = Path.Combine(Path.GetTempPath(), "p058-" + Guid.NewGuid() + ".elf");
            File.WriteAllBytes(binary, new byte[] { 0x7F, 0x45, 0x4C, 0x46, 1, 2, 3 });
            foreach (IFileReference file in new[] { vpu.VpuFileReferences.ExecutableFile, vpu.VpuFileReferences.DownloadFile, vpu.VpuFileReferences.SymbolTableFile })
            {
                file.SetFileName(binary);
            }

            Archive = Path.Combine(Path.GetTempPath(), "p058-" + Guid.NewGuid() + ".osa");
            persistence.SaveArchive(Archive, system);
            Kernel = ComponentContainer.Default.InitiateLifeCycleForComponent<ISimulatorKernel>(null, true);
        }

        public string Archive { get; }

        public ISimulatorKernel Kernel { get; }
    }

    [CollectionDefinition("Veos kernel")]
    public class KernelCollection : ICollectionFixture<KernelFixture>
    {
    }

    /// <summary>A connected client: its session and the callbacks it got.</summary>
    public class Client : InProcessSession, ISimulatorKernelServiceCallback
    {
        public Client() : base(Guid.NewGuid().ToString())
        {
            Call(() => Service.Connect(new ClientInfo { HostName = "host", ProcessName = "test", ProcessId = (uint)Math.Abs(SessionId.GetHashCode()) }));
        }

        public static ISimulatorKernelService Service => SimulatorKernelService.Instance;

        public List<string> Received { get; } = new List<string>();

        public void Leave() => Call(() => Service.Disconnect(false));

        public void MessageOccurred(IOffSimRawMessage message, OffSimMessageType messageType) => Received.Add("message " + message.MessageCode);
        public void SimulationDownloaded(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList) => Received.Add("downloaded " + simulationSystemProperties.Name);
        public void SimulationReseted() => Received.Add("reset");
        public void SimulationStarted() => Received.Add("started");
        public void SimulationPaused() => Received.Add("paused");
        public void SimulationResumedFromPause() => Received.Add("resumed");
        public void SimulationCompleted(SimulationCompletionReason simulationCompletionReason) => Received.Add("completed " + simulationCompletionReason);
        public void SimulationTime(double simulationTime) { }
        public void SimulationSettingChanged(SimulationSetting simulationSetting, object value) => Received.Add(simulationSetting + "=" + value);
        public void VpuSettingChanged(Guid vpuId, VpuSetting vpuSetting, object value) => Received.Add(vpuSetting + "=" + value);
    }

    [Collection("Veos kernel")]
    public class SimulatorKernelTests
    {
        private readonly KernelFixture fixture;

        public SimulatorKernelTests(KernelFixture fixture)
        {
            this.fixture = fixture;
        }

        private static ISimulatorKernelService Service => Client.Service;

        [Fact]
        public void StartServicesStartsTheNativeStack()
        {
            Assert.Equal(111, DsCnNative.PortMapperPort);
            Assert.True(DsCnNative.ApplicationManagerRunning);
            Assert.Same(fixture.Kernel.SimulationServer, SimulationServer.Instance);
        }

        [Fact]
        public void RemoteControlDownloadsRunsAndResets()
        {
            var client = new Client();
            try
            {
                client.Call(() =>
                {
                    Service.Initialize(fixture.Archive, null);
                    Assert.True(Service.IsOsaFileInitialized(fixture.Archive));
                    Service.Start(false);
                    Service.Step(false);
                    Service.Stop();
                    Service.Reset();
                    Assert.False(Service.IsOsaFileInitialized(fixture.Archive));
                });
                Assert.Equal(new[] { "downloaded TestSystem", "started", "paused", "completed StoppedByUser", "reset" }, client.Received);
            }
            finally
            {
                client.Leave();
            }
        }

        [Fact]
        public void ChangedSettingIsSentToTheOtherClientsOnly()
        {
            var first = new Client();
            var second = new Client();
            try
            {
                first.Call(() =>
                {
                    Service.Initialize(fixture.Archive, null);
                    Service.SetSimulationSetting(SimulationSetting.StopTime, 5.0);
                    Service.SetSimulationSetting(SimulationSetting.StopTime, 5.0);
                    Guid vpuId = Service.GetVpuProperties().Single().Id;
                    Service.SetVpuSetting(vpuId, VpuSetting.Drift, 0.5);
                    Assert.Equal(0.5, Service.GetVpuProperties().Single().Drift);
                    Assert.Equal(5.0, Service.GetSimulationProperties().StopTime);
                    Service.Reset();
                });
                Assert.DoesNotContain("StopTime=5", first.Received);
                Assert.Equal(new[] { "StopTime=5", "Drift=0.5" }, second.Received.Where(r => r.Contains("=")));
            }
            finally
            {
                first.Leave();
                second.Leave();
            }
        }

        [Fact]
        public void TargetMemoryIsWrittenAndReadBack()
        {
            var client = new Client();
            try
            {
                client.Call(() =>
                {
                    Service.Initialize(fixture.Archive, null);
                    Guid vpuId = Service.GetVpuProperties().Single().Id;
                    uint address = Service.DetermineTargetAddress(vpuId, "speed", null);
                    Service.WriteTargetArray(vpuId, BaseType.UInt16Type, address, 2, new byte[] { 1, 2, 3, 4 });
                    Assert.Equal(new byte[] { 1, 2, 3, 4 }, Service.ReadTargetArray(vpuId, BaseType.UInt16Type, address, 2));
                    var error = Assert.Throws<SimulatorKernelException>(() => Service.ReadTargetArray(Guid.NewGuid(), BaseType.UInt8Type, address, 1));
                    Assert.Contains("not found", error.Message);
                    Service.Reset();
                });
            }
            finally
            {
                client.Leave();
            }
        }

        [Fact]
        public void ExclusiveAccessLocksOutOtherClients()
        {
            var owner = new Client();
            var other = new Client();
            try
            {
                Assert.True(owner.Call(() => Service.RestrictAccess(AccessLevel.Exclusive)));
                Assert.Equal(AccessLevel.Exclusive, owner.Call(() => Service.GetAccessLevel()));
                Assert.False(other.Call(() => Service.RestrictAccess(AccessLevel.Exclusive)));
                Assert.Contains("message 3", other.Received);
                var error = Assert.Throws<SimulatorKernelException>(() => other.Call(() => Service.Start(false)));
                Assert.Contains("exclusive", error.Message);
                Assert.Equal(SimulatorState.Unknown, other.Call(() => Service.GetSimulationProperties().State));
            }
            finally
            {
                owner.Leave();
                other.Leave();
            }
        }

        [Fact]
        public void TheTimeTransmitterStopsRightAfterItsStart()
        {
            var service = (SimulatorKernelService)SimulatorKernelService.Instance;
            var restarts = System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 20; i++)
                {
                    service.StartSimulationTimeTransmitter();
                    service.StopSimulationTimeTransmitter();
                }
                service.StartSimulationTimeTransmitter();
            });
            Assert.True(restarts.Wait(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void SettingRules()
        {
            object oldValue;
            Assert.False(SimulationServer.Instance.SetSimulationSetting(SimulationSetting.State, SimulatorState.Started, out oldValue));
            Assert.Throws<InvalidCastException>(() => SimulationServer.Instance.SetSimulationSetting(SimulationSetting.StepTime, "fast", out oldValue));
            double step = SimulationServer.Instance.SimulationProperties.StepTime;
            Assert.False(SimulationServer.Instance.SetSimulationSetting(SimulationSetting.StepTime, step + 1e-14, out oldValue));
            Assert.True(SimulationUtilities.DoublesEqual(double.NaN, double.NaN));
        }
    }
}
