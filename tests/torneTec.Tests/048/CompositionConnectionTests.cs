using System.Linq;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class CompositionConnectionTests
    {
        private static AtomicSoftwareComponentType Component(string name, LibraryFolder library, SenderReceiverInterfaceType speed, bool sender)
        {
            var component = new AtomicSoftwareComponentType(name, library);
            AssemblyPortType port = component.AssemblyPorts.AddNewAssemblyPort().AssemblyEntityType;
            if (sender) port.Sender.AddInstance(speed); else port.Receiver.AddInstance(speed);
            return component;
        }

        [Fact]
        public void ConnectedPortsJoinTheCompositionValueUntilAnEndIsCleared()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            var vehicle = new CompositionType("Vehicle", library);
            vehicle.AtomicSoftwareComponents.AddInstance(Component("SpeedSensor", library, speed, true));
            vehicle.AtomicSoftwareComponents.AddInstance(Component("SpeedController", library, speed, false));
            var value = (CompositionValue)new SoftwareSystem("VehicleSystem", new Folder(), vehicle).TopLevelComponentValue;
            PortValue speedOut = value.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedSensor").PortValues.First();
            PortValue speedIn = value.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedController").PortValues.First();

            AssemblyConnectionValue connection = AssemblyConnectionValue.ConnectPorts(value, speedOut, speedIn);

            Assert.Same(connection, Assert.Single(value.AssemblyConnections));
            Assert.True(value.IsPortUsedInConnection(speedIn));
            Assert.True(AssemblyConnectionValue.PortsAreAlreadyConnected(value, speedOut, speedIn));

            connection.TrySetFirstEnd(null);

            Assert.Empty(value.AssemblyConnections);
            Assert.False(value.IsPortUsedInConnection(speedIn));
        }

        [Fact]
        public void ASenderWithoutPartnerKeepsThePortsIncompatibleWhenALaterSenderIsOnlyCompatible()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var empty = new SenderReceiverInterfaceType("EmptyInterface", library);
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            var wheelSpeed = new SenderReceiverInterfaceType("WheelSpeedInterface", library);
            speed.DataElements.AddNewDataElement().TrySetName("Speed");
            wheelSpeed.DataElements.AddNewDataElement().TrySetName("Speed");
            AssemblyPortPart sensor = new AtomicSoftwareComponentType("Sensor", library).AssemblyPorts.AddNewAssemblyPort();
            sensor.AssemblyEntityType.Sender.AddInstance(empty);
            sensor.AssemblyEntityType.Sender.AddInstance(wheelSpeed);
            AssemblyPortPart controller = new AtomicSoftwareComponentType("Controller", library).AssemblyPorts.AddNewAssemblyPort();
            controller.AssemblyEntityType.Receiver.AddInstance(speed);

            CheckConnectionResult result = AssemblyConnection.CheckInterfacesCompatibility(sensor, controller, new CheckConnectionWarningMessage());

            Assert.Equal(PortConnectivity.PortsHaveIncompatibleInterfaces, result.PortConnectivity);
        }
    }
}
