/*
 * Checks that the calibration component value dialog, built with false, accepts when its data
 * object is a calibration component value on a composition's top-level value.
 */
using System;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    [Collection("Pool component")]
    public sealed class CalibrationComponentValueDialogTests
    {
        [Fact]
        public void AcceptOnAnUncopiedComponentCloses()
        {
            var vehicle = new CompositionType("Vehicle", new Project { Name = "Demo" }.ProjectLibrary);
            var system = new SoftwareSystem("VehicleSystem", new Folder(), vehicle);
            var dialog = new CalibrationComponentValueDialog(false);
            dialog.DataObject = new CalibrationComponentValue("Calibration", (CompositionValue)system.TopLevelComponentValue);

            // A null sender and empty arguments are enough, and OnButtonAcceptClicked must return
            // true.
            Assert.True(dialog.OnButtonAcceptClicked(null, EventArgs.Empty));
        }
    }
}
