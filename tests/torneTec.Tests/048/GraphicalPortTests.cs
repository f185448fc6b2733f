/*
 * Builds a composition with one client component whose assembly port uses a client-server
 * interface, and places that component on a composition diagram. It then checks that the graphical
 * port's interface list does not take the same client interface part a second time.
 */
using System.Linq;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class GraphicalPortTests
    {
        [Fact]
        public void AClientInterfaceThePortAlreadyShowsIsNotAddedASecondTime()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var service = new ClientServerInterfaceType("Service", library);
            var client = new AtomicSoftwareComponentType("Client", library);
            client.AssemblyPorts.AddNewAssemblyPort().AssemblyEntityType.Clients.AddInstance(service);
            var vehicle = new CompositionType("Vehicle", library);
            vehicle.AtomicSoftwareComponents.AddInstance(client);
            GraphicalCompositionTypeDiagram diagram = vehicle.CompositionDiagrams.AddNewCompositionDiagram();
            // Adding the component instance to the diagram gives its graphical form, and the test
            // uses that form's single assembly port.
            GraphicalPort port = diagram.SoftwareComponents.AddAtomicSoftwareComponent(vehicle.AtomicSoftwareComponents.Single()).AssemblyPorts.Single();
            // The part is taken from the port's own target, so it is a client part that the port
            // actually carries.
            var shown = (ClientServerInterfacePart)port.PortPartTarget.Clients.Single();

            port.Interfaces.AddClientInterface(shown);
            port.Interfaces.AddClientInterface(shown);

            // After two adds of the same part, the list must hold one entry.
            Assert.Single(port.Interfaces);
        }
    }
}
