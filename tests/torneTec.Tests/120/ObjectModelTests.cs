using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;
using Xunit;

namespace torneTec.Tests.P120
{
    /// <summary>
    /// Builds small VPU systems with the object model and checks how port connections expand into
    /// elements, what validation refuses, and how bus controllers and buses refer to each other.
    /// xUnit creates a new instance for each test, so each test gets its own system.
    /// </summary>
    public class ObjectModelTests
    {
        private readonly ISimulationSystem system = ObjectFactory.CreateNew<ISimulationSystem>(Guid.NewGuid(), "S");

        private IVectorialVpuPort Port(string vpuName, VpuPortDirection direction, uint size)
        {
            // Reuses the VPU with this name or adds a new one, then names it, so several ports can
            // share one VPU.
            IVpu vpu = system.Vpus.FirstOrDefault(v => v.Name == vpuName) ?? system.AddNewVpu(Guid.NewGuid());
            vpu.Name = vpuName;
            IVectorialVpuPort port = vpu.AddNewVectorialVpuPort(Guid.NewGuid());
            port.Direction = direction;
            port.ArraySize = size;
            return port;
        }

        [Fact]
        public void WholePortsConnectElementByElementAndSingleElementsByIndex()
        {
            IVectorialVpuPort source = Port("A", VpuPortDirection.Out, 2);
            IVectorialVpuPort destination = Port("B", VpuPortDirection.In, 2);
            // A whole-port connection yields one element pair per index, 0→0 and 1→1.
            system.AddNewVpuPortConnection(source).ConnectToVpuPort(destination);
            // Connects only source element 1, to element 2 of the three-element port on C.
            system.AddNewVpuPortConnection(source, 1).ConnectToVpuPort(Port("C", VpuPortDirection.In, 3), 2);

            var elements = system.VpuPortConnections.SelectMany(c => c.SourceElements).ToList();
            Assert.Equal(new uint[] { 0, 1, 1 }, elements.Select(e => e.Source.ElementIndex));
            Assert.Equal(new uint[] { 0, 1, 2 }, elements.Select(e => e.Destinations.Single().ElementIndex));
            // Index 2 is out of range for a two-element port, so no connection is created.
            Assert.Null(system.AddNewVpuPortConnection(source, 2));
            // Connecting whole ports needs equal sizes, and 2 against 3 throws.
            Assert.Throws<ArgumentException>(() => system.AddNewVpuPortConnection(source).ConnectToVpuPort(Port("D", VpuPortDirection.In, 3)));
            // The connections above must pass validation before saving.
            Assert.True(((IRootObject)system).PerformValidation(ValidationPhase.PreSave));
        }

        [Fact]
        public void ValidationRefusesWrongDirectionsAndForeignProtocols()
        {
            // An input wired to an input must fail validation after loading.
            system.AddNewVpuPortConnection(Port("A", VpuPortDirection.In, 1)).ConnectToVpuPort(Port("B", VpuPortDirection.In, 1));
            Assert.False(((IRootObject)system).PerformValidation(ValidationPhase.PostLoad));

            var other = ObjectFactory.CreateNew<ISimulationSystem>(Guid.NewGuid(), "T");
            IVpu vpu = other.AddNewVpu(Guid.NewGuid());
            vpu.Name = "V";
            // A CAN controller on a LIN bus must fail validation.
            vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.CAN).ConnectToBus(other.AddNewBus(Guid.NewGuid(), BusProtocolType.LIN));
            Assert.False(((IRootObject)other).PerformValidation(ValidationPhase.PreSave));
        }

        [Fact]
        public void ControllersAndBusesKnowEachOther()
        {
            IBus first = system.AddNewBus(Guid.NewGuid(), BusProtocolType.CAN);
            IBus second = system.AddNewBus(Guid.NewGuid(), BusProtocolType.CAN);
            IBusController controller = system.AddNewVpu(Guid.NewGuid()).AddNewBusController(Guid.NewGuid(), BusProtocolType.CAN);
            Assert.IsAssignableFrom<ICanBusController>(controller);
            first.AddBusControllerReference(controller);
            // Connecting to `second` moves the controller, so `first` ends up with no controllers.
            controller.ConnectToBus(second);
            Assert.Equal(0, first.BusControllers.Count);
            // A bus holds its controllers keyed by controller id.
            Assert.Same(controller, second.BusControllers[controller.Id]);
            // The one added VPU gives exactly one VPU configuration in the project configuration.
            Assert.Single(system.ProjectConfiguration.VpuConfigurations);
        }
    }
}
