using System;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P050
{
    /// <summary>
    /// The dialog session of the host pool (examples Part050): a dialog edits the working copy OpenDialog hands out;
    /// Apply/OK write it into the entity, Cancel drops it. The outer session is a parent dialog's; the component
    /// dialog renames the parent's copy in a session of its own and applies it into that copy.
    /// </summary>
    [Collection("Pool component")]
    public sealed class PoolSessionTests : IDisposable
    {
        private readonly Part050Pool pool = Part050Pool.Install();
        private readonly Part050DialogManager manager = new Part050DialogManager();
        private readonly ProjectLibrary library = new Project { Name = "Demo" }.ProjectLibrary;

        public void Dispose()
        {
            BaseElement.Pool = null;
        }

        [Fact]
        public void CancelDropsTheSessionsEdit()
        {
            var component = new AtomicSoftwareComponentType("SpeedSensor", library);
            var copy = (AtomicSoftwareComponentType)pool.OpenDialog(component);

            Part050.Rename(manager, copy, "WheelSpeedSensor");
            Assert.Equal("SpeedSensor", component.Name);
            pool.CancelDialog();

            Assert.Equal("SpeedSensor", component.Name);
            Assert.False(pool.IsDialogOpen());
        }

        [Fact]
        public void OkWritesTheSessionsEditIntoTheEntity()
        {
            var component = new AtomicSoftwareComponentType("SpeedSensor", library);
            var copy = (AtomicSoftwareComponentType)pool.OpenDialog(component);

            Part050.Rename(manager, copy, "WheelSpeedSensor");
            pool.OKDialog();

            Assert.Equal("WheelSpeedSensor", component.Name);
        }
    }
}
