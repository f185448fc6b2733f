using System;
using System.Collections;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class AssemblyConnectorGeneralTests : IDisposable
    {
        public AssemblyConnectorGeneralTests()
        {
            Part050Pool.Install();
        }

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void TheConnectionsNameIsShownAndValid()
        {
            var library = new Project { Name = "Demo" }.ProjectLibrary;
            var speed = new SenderReceiverInterfaceType("SpeedInterface", library);
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", library);
            AssemblyPortPart speedOut = sensor.AssemblyPorts.AddNewAssemblyPort();
            speedOut.AssemblyEntityType.Sender.AddInstance(speed);
            var controller = new AtomicSoftwareComponentType("SpeedController", library);
            AssemblyPortPart speedIn = controller.AssemblyPorts.AddNewAssemblyPort();
            speedIn.AssemblyEntityType.Receiver.AddInstance(speed);
            var vehicle = new CompositionType("Vehicle", library);
            AssemblyConnection connection = AssemblyConnection.ConnectPorts(vehicle, speedOut, vehicle.AtomicSoftwareComponents.AddInstance(sensor),
                speedIn, vehicle.AtomicSoftwareComponents.AddInstance(controller));
            var page = (IPropertyUserControl)Activator.CreateInstance(
                typeof(OperationValueDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.AssemblyConnectorGeneral"), true);

            page.DataObjects = new ArrayList { connection };

            Assert.True(page.IsValid);
        }
    }
}
