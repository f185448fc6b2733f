/*
 * Checks that the chosen default diagram of a composition survives the removal of a different
 * diagram. Three diagrams are added so that the removed one is neither the chosen default nor the
 * last in the list.
 */
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class CompositionTypeDiagramCollectionTests
    {
        [Fact]
        public void RemovingAnotherDiagramKeepsTheChosenDefault()
        {
            var composition = new CompositionType("Body", null as LibraryFolder);
            GraphicalCompositionTypeDiagram first = composition.CompositionDiagrams.AddNewCompositionDiagram();
            composition.CompositionDiagrams.AddNewCompositionDiagram();
            GraphicalCompositionTypeDiagram third = composition.CompositionDiagrams.AddNewCompositionDiagram();
            // Choosing the third diagram moves the default away from the first, which holds that
            // role after the first add, as DiagramTests shows.
            composition.CompositionDiagrams.DefaultDiagram = third;

            composition.CompositionDiagrams.Remove(first);

            Assert.Same(third, composition.CompositionDiagrams.DefaultDiagram);
        }
    }
}
