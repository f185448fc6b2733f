using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class SoftwareSystemTests
    {
        [Fact]
        public void NoCompositionDiagramOnAnAtomicTopLevel()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new LibraryFolder());
            var system = new SoftwareSystem("Vehicle", new Folder(), sensor);

            Assert.False(system.CheckAddNewCompositionDiagram());
            Assert.Null(system.AddNewCompositionDiagram());
        }

        [Fact]
        public void AnAddedIdeProjectConfigBringsItsDescription()
        {
            var source = new IdeProjectConfig { Description = "Debug build", WorkingDirectory = "build" };
            var config = new IdeProjectConfig { Description = "Release build" };

            config.AddIdeProjectConfig(source);

            Assert.Equal("build", config.WorkingDirectory);
            Assert.Equal("Debug build", config.Description);
        }
    }
}
