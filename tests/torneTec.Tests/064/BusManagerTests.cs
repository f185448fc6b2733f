using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Components.BusManager.Exceptions;
using torneTec.Veos.Components.BusManager.Internal;
using torneTec.Veos.Components.BusManager.Internal.Utilities;
using torneTec.Veos.Libraries.EnvironmentManager;
using Xunit;
using SimulatedBus = torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base.Bus;

namespace torneTec.Tests.P064
{
    /// <summary>
    /// The licence server refuses the bus manager's licence, so its Initialize stops at the check;
    /// the bus simulation is tested behind it, from the buses Initialize creates once the licence is
    /// checked out, with the bus manager started through the ComponentContainer as the host does.
    /// </summary>
    [Collection("Veos messages")]
    public class BusManagerTests : IDisposable
    {
        private readonly IBusManager busManager;
        private readonly PriorityQueueHeap<SimCommand> queue = new PriorityQueueHeap<SimCommand>(64);
        private readonly List<string> deliveries = new List<string>();
        private readonly ISimulationSystem system = ObjectFactory.CreateNew<ISimulationSystem>(Guid.NewGuid());
        private double now;

        public BusManagerTests()
        {
            // The installation set instance file, where the environment manager finds it.
            string programDirectory = Assembly.GetEntryAssembly() != null ? Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) : Environment.CurrentDirectory;
            string root = Directory.GetParent(programDirectory).FullName;
            string isiFile = Path.Combine(root, "InstallationSet", "Info", "InstallationSetInstance.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(isiFile));
            Directory.CreateDirectory(Path.Combine(root, "Schemas"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemas", "InstallationSetInstance.xsd"),
                Path.Combine(root, "Schemas", "InstallationSetInstance.xsd"), true);
            File.WriteAllText(isiFile, "<InstallationSetInstance GUID=\"6f1c2a9e-3b7d-4c55-9a0e-2d4b8f1e7c31\"><Product UniqueName=\"VEOS\" DisplayName=\"VEOS\" Description=\"d\" Version=\"4.2\" User=\"u\" MajorVersion=\"4\" MinorVersion=\"2\" BuildVersion=\"7\" /></InstallationSetInstance>");

            busManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IBusManager>(null, true);
            busManager.AddSimCommand += command => queue.Push(command);
            busManager.SendBusMessage += (receiver, message, data) => deliveries.Add($"{now:0.000000} {message.Name}>{receiver.Owner.Name}");
        }

        public void Dispose()
        {
            busManager.Reset();
            ComponentContainer.Default.ShutDownComponent<IBusManager>();
            EnvironmentManager.Instance.Shutdown();
        }

        private IBus AddBus(BusProtocolType protocol, params string[] vpus)
        {
            IBus bus = system.AddNewBus(Guid.NewGuid(), protocol);
            bus.BitsPerSecond = 500000;
            foreach (string name in vpus)
            {
                IVpu vpu = system.AddNewVpu(Guid.NewGuid());
                vpu.Name = name;
                vpu.AddNewBusController(Guid.NewGuid(), protocol).ConnectToBus(bus);
            }
            return bus;
        }

        private IBusMessage AddMessage(IBus bus, uint frameId, string receiver)
        {
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            message.Name = "M" + frameId.ToString("X");
            message.FrameIdentifier = frameId;
            message.LengthInBit = 100;
            bus.BusControllers.First(c => c.Owner.Name == receiver).AddRxMessageReference(message);
            return message;
        }

        private void Run()
        {
            while (queue.Count > 0)
            {
                SimCommand command = queue.Pop();
                now = command.TriggerTime;
                command.Trigger(queue);
            }
        }

        [Fact]
        public void CanBusArbitratesTimesAndLogsTransfers()
        {
            IBus bus = AddBus(BusProtocolType.CAN, "A", "B");
            IBusMessage high = AddMessage(bus, 0x300, "B");
            IBusMessage low = AddMessage(bus, 0x100, "A");
            string log = null;
            SubmitMessageEventHandler handler = (message, type) => { if (message.MessageCode == 19 && message.Parameters[0].Value.ToString() == "A") log = File.ReadAllText(message.Parameters[1].Value.ToString()); return string.Empty; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            string logFolder = Path.Combine(Path.GetTempPath(), "p064-" + Guid.NewGuid());
            TransferLogger.IsEnabled = true;
            try
            {
                SimulatedBus canBus = SimulatedBus.Create(bus);
                TransferLogger.StartUp(logFolder);
                // Both wait for the bus scheduled at time 0; B's 0x100 wins the arbitration.
                canBus.ReceiveBusMessage(0.0, bus.BusControllers.First(), high, new byte[] { 1, 2 }, null);
                canBus.ReceiveBusMessage(0.0, bus.BusControllers.Last(), low, new byte[] { 3 }, null);
                Run();
                TransferLogger.Shutdown();
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
                TransferLogger.IsEnabled = false;
                Directory.Delete(logFolder, true);
            }

            // 0x100 with one byte takes 55 bits at 500 kbit/s, then 0x300 with two bytes 64 bits.
            Assert.Equal(new[] { "0.000110 M100>A", "0.000238 M300>B" }, deliveries);
            Assert.Contains(",0,768,1,2,01-02,S,1", log);
            Assert.Contains(",0,256,0,1,03,S,1", log);
        }

        [Fact]
        public void IdealBusDeliversOnlyToReceiversAfterTheMessageLength()
        {
            IBus bus = AddBus(BusProtocolType.None, "A", "B", "C");
            IBusMessage message = AddMessage(bus, 0x10, "C");
            SimulatedBus.Create(bus).ReceiveBusMessage(1.0, bus.BusControllers.First(), message, new byte[8], null);
            Run();
            Assert.Equal(new[] { "1.000200 M10>C" }, deliveries);
        }

        [Fact]
        public void InitializeStopsAtTheLicenceCheck()
        {
            AddBus(BusProtocolType.CAN, "A", "B");
            var exception = Assert.Throws<BusManagerException>(() => busManager.Initialize(system));
            Assert.Contains("License not found", exception.Message);
        }

        [Fact]
        public void AFullQueueRefusesTheMessage()
        {
            IBus bus = AddBus(BusProtocolType.CAN, "A", "B");
            IBusMessage message = AddMessage(bus, 0x10, "B");
            SimulatedBus canBus = SimulatedBus.Create(bus);
            // 256 messages fill the queue until the bus is scheduled.
            for (int i = 0; i < 256; i++)
            {
                canBus.ReceiveBusMessage(0.0, bus.BusControllers.First(), message, new byte[1], null);
            }
            Assert.Throws<BusManagerException>(() => canBus.ReceiveBusMessage(0.0, bus.BusControllers.First(), message, new byte[1], null));
        }

        [Fact]
        public void FrameBitsAndCrc15()
        {
            var frame = new MessageFrame(11);
            Assert.Equal(2, frame.ToByteArray().Length);

            // CRC-15/CAN check value of "123456789".
            var data = new MessageFrame(0);
            data.Set(0, System.Text.Encoding.ASCII.GetBytes("123456789"));
            Assert.Equal(0x059EUL, data.GetCrcSum());

            // Five equal bits are followed by a stuff bit of the other value.
            var stuffed = new MessageFrame(0);
            stuffed.Set(0, false, 6);
            Assert.Equal(1, stuffed.StuffBits());
            Assert.Equal("0100000", stuffed.ToString());
        }
    }
}
