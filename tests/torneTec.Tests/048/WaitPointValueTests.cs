/*
 * Checks that a wait point can drop a trigger event it was given. A component value, internal
 * behaviour, runnable and data-received event are built first, then the event is added and removed
 * again.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class WaitPointValueTests
    {
        [Fact]
        public void TheTriggerEventCanBeRemoved()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new LibraryFolder());
            var system = new SoftwareSystem("Vehicle", new Folder(), sensor);
            var behaviour = new InternalBehaviourEntityValue((AtomicSoftwareComponentValue)system.TopLevelComponentValue);
            var waitPoint = new WaitPointValue(new RunnableValue(behaviour), 1.0);
            var received = new DataReceivedEventValue(behaviour);
            // AddTriggerEvent must report 0 for this first event on an empty wait point before
            // removal is tried.
            Assert.Equal(0, waitPoint.AddTriggerEvent(received));

            // RemoveTriggerEvent must return true, and TriggerEvents must then hold nothing.
            Assert.True(waitPoint.RemoveTriggerEvent(received));
            Assert.Empty(waitPoint.TriggerEvents);
        }
    }
}
