using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    public sealed class CompositionPropertyDialogTests
    {
        [Fact]
        public void AComponentThatIsNoCompositionBindsNoComposition()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new Project { Name = "Demo" }.ProjectLibrary);
            var page = (IPropertyUserControl)Activator.CreateInstance(
                typeof(OperationValueDialog).Assembly.GetType("torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CompositionPropertyDialog"), true);

            page.DataObjects = new List<object> { sensor };
        }
    }
}
