/*
 * Checks that the top-level component value's qualified path is the system's path, then a slash,
 * then the value's name.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class SoftwareSystemEntityValueTests
    {
        [Fact]
        public void TopLevelValueNameEndsItsQualifiedName()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new LibraryFolder());
            var system = new SoftwareSystem("Vehicle", new Folder(), sensor);
            SoftwareComponentValue top = system.TopLevelComponentValue;

            // For a system path P and a value named N, the expected path is P/N.
            Assert.Equal(system.QualifiedName.FullPath + "/" + top.Name, top.QualifiedName.FullPath);
        }
    }
}
