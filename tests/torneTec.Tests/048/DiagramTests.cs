using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class DiagramTests
    {
        [Fact]
        public void CompositionDiagramsGetDefaultNamesAndTheFirstIsTheDefaultOneWithTheNotice()
        {
            var composition = new CompositionType("Body", null as LibraryFolder);
            GraphicalCompositionTypeDiagram first = composition.CompositionDiagrams.AddNewCompositionDiagram();
            composition.CompositionDiagrams.AddNewCompositionDiagram();

            GraphicalDiagramNotice notice = first.AddNewDiagramNotice(new PointF(10, 20));

            Assert.Equal(new[] { "Software Composition", "Software Composition1" }, composition.CompositionDiagrams.Select(d => d.Name));
            Assert.Same(first, composition.CompositionDiagrams.DefaultDiagram);
            Assert.Same(notice, first.DiagramNotice);
            Assert.Equal(new PointF(10, 20), notice.Position);
        }

        [Fact]
        public void ACompositionWhoseInnerComponentTypeIsGoneCannotBeCopied()
        {
            LibraryFolder library = new Project { Name = "Demo" }.ProjectLibrary;
            var sensor = new AtomicSoftwareComponentType("Sensor", library);
            var body = new CompositionType("Body", library);
            body.AtomicSoftwareComponents.AddInstance(sensor);
            var vehicle = new CompositionType("Vehicle", library);
            vehicle.Compositions.AddInstance(body);
            GraphicalComposition shown = vehicle.CompositionDiagrams.AddNewCompositionDiagram().SoftwareComponents.AddComposition(vehicle.Compositions.Single());
            sensor.Delete();

            Assert.False(GraphicalCompositionTypeDiagram.CheckCopySelection(new List<IIdentifiable> { shown }, ErrorHandlingEnum.CollectMsgReturn));
        }

        [Fact]
        public void PointsWhoseSquaredDistancesDifferByLessThanOneStillSortByDistance()
        {
            var points = new List<GraphicalPoint> { new GraphicalPoint(1.2f, 1), new GraphicalPoint(1, 1) };

            points.Sort();

            Assert.Equal(new[] { 1f, 1.2f }, points.Select(p => p.X));
        }
    }
}
