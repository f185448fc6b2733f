using System;
using System.Linq;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class ArchitectureTests
    {
        [Fact]
        public void SystemOnAComponentInstantiatesItsPortsAsValues()
        {
            var library = new LibraryFolder { Name = "Library" };
            var speedInterface = new SenderReceiverInterfaceType("SpeedInterface", library);
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", library);
            AssemblyPortPart port = sensor.AssemblyPorts.AddNewAssemblyPort();
            Assert.True(port.TrySetName("SpeedOut"));
            port.AssemblyEntityType.Sender.AddInstance(speedInterface);

            var system = new SoftwareSystem("Vehicle", new Folder(), sensor);

            SoftwareComponentValue top = system.TopLevelComponentValue;
            Assert.IsType<AtomicSoftwareComponentValue>(top);
            Assert.Equal("SpeedOut", top.PortValues.Single().Name);
            Assert.Equal("SpeedInterface", port.AssemblyEntityType.Sender.Single().Name);
        }

        [Fact]
        public void PortRefusesAServiceInterfaceBesideANonServiceOne()
        {
            var library = new LibraryFolder { Name = "Library" };
            var speedInterface = new SenderReceiverInterfaceType("SpeedInterface", library);
            var diagInterface = new SenderReceiverInterfaceType("DiagInterface", library);
            diagInterface.IsService = true;
            AssemblyPortPart port = new AtomicSoftwareComponentType("SpeedSensor", library).AssemblyPorts.AddNewAssemblyPort();
            port.AssemblyEntityType.Sender.AddInstance(speedInterface);

            Assert.False(port.AssemblyEntityType.Receiver.CheckAddInstance(diagInterface));
        }

        [Fact]
        public void CalibrationPartMadeWithoutATypeGetsADefaultType()
        {
            var body = new CompositionType("Body", new LibraryFolder());

            var part = (CalibrationComponentPart)Activator.CreateInstance(typeof(CalibrationComponentPart),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { body }, null);

            Assert.IsType<CalibrationComponentType>(part.SoftwareComponentEntityType);
            Assert.Equal(part.Name, part.SoftwareComponentEntityType.Name);
        }

        [Fact]
        public void RunnableNameMustBeACIdentifier()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new LibraryFolder());
            Runnable runnable = sensor.InternalBehaviours.AddNewInternalBehaviour().Runnables.AddNewRunnable();
            var messages = new EntityMessageContainer();

            Assert.False(runnable.CheckSetName("10ms", messages));
            Assert.NotEmpty(messages.Messages);
            Assert.False(runnable.TrySetName("10ms"));
            Assert.True(runnable.TrySetName("Cyclic10ms"));
            Assert.Equal("Cyclic10ms", runnable.Name);
        }

        [Fact]
        public void ComponentTypeWithInvalidNameIsNotCreated()
        {
            Assert.Throws<InternalCheckSetFailedException>(() => new AtomicSoftwareComponentType("Speed Sensor", new LibraryFolder()));
        }
    }
}
