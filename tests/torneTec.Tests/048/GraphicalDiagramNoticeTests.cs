using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class GraphicalDiagramNoticeTests
    {
        [Fact]
        public void OutOfRangeSizeIsRefusedWithoutThrowingAndTheSizeIsKept()
        {
            var composition = new CompositionType("Body", null as LibraryFolder);
            GraphicalDiagramNotice notice = composition.CompositionDiagrams.AddNewCompositionDiagram().AddNewDiagramNotice(new PointF(10, 20));
            SizeF before = notice.Size;

            notice.Size = new SizeF(20000, 20000);

            Assert.Equal(before, notice.Size);
        }

        [Fact]
        public void ANewTextNoticesConnectionOwnsBothItsPorts()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var vehicle = new CompositionType("Vehicle", library);
            vehicle.AtomicSoftwareComponents.AddInstance(new AtomicSoftwareComponentType("Sensor", library));
            GraphicalComponent sensor = vehicle.CompositionDiagrams.AddNewCompositionDiagram().SoftwareComponents.AddAtomicSoftwareComponent(vehicle.AtomicSoftwareComponents.Single());

            GraphicalNoticeConnection connection = sensor.TextNotices.AddNewTextNotice().Connection;

            Assert.Equal(new object[] { connection.NoticePort, connection.NodePort }, connection.OwnedEntities.Cast<object>());
        }
    }
}
