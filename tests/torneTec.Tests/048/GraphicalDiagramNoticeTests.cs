/*
 * Checks that the Size setter of a diagram notice ignores an out-of-range value instead of
 * throwing.
 */
using System.Drawing;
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

            // 20000 by 20000 is outside the allowed range; the assignment returns normally and the
            // earlier size stays.
            notice.Size = new SizeF(20000, 20000);

            Assert.Equal(before, notice.Size);
        }
    }
}
