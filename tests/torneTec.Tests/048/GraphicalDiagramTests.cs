/*
 * Checks that a text copied inside a boundary is linked to the same boundary as the text it was
 * copied from.
 */
using System.Drawing;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class GraphicalDiagramTests
    {
        [Fact]
        public void ACopiedTextInsideABoundaryJoinsThatBoundary()
        {
            var composition = new CompositionType("Body", null as LibraryFolder);
            GraphicalCompositionTypeDiagram diagram = composition.CompositionDiagrams.AddNewCompositionDiagram();
            // The boundary at (10, 10) encloses the text at (30, 30), so the text is already
            // linked to it when it is added.
            GraphicalBoundary boundary = diagram.Boundaries.AddNewBoundary(new PointF(10, 10));
            GraphicalText text = diagram.Texts.AddNewText(new PointF(30, 30));
            Assert.Same(boundary, text.BoundaryTarget);

            // The copy is placed through the same collection, and it must keep its source's
            // boundary link.
            GraphicalText copy = diagram.Texts.AddTextCopy(text, new PointF(5, 5));

            Assert.Same(boundary, copy.BoundaryTarget);
        }
    }
}
