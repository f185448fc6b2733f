/*
 * Checks that assigning a server call point reference to an asynchronous return event makes the
 * event the owner of that reference. It also checks that the referenced access detail is exposed
 * as the event's target.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class AsynchronousServerCallReturnEventTests
    {
        [Fact]
        public void TheSetServerCallPointStaysOwnedByTheEvent()
        {
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", new LibraryFolder());
            var returnEvent = new AsynchronousServerCallReturnEvent(null, sensor.InternalBehaviours.AddNewInternalBehaviour());
            var callPoint = new OperationAccessDetail();

            // The event takes over the new reference, and ServerCallPointTarget resolves through
            // it to callPoint.
            returnEvent.ServerCallPoint = new ObjectReference(callPoint);

            Assert.Same(callPoint, returnEvent.ServerCallPointTarget);
            Assert.Same(returnEvent, returnEvent.ServerCallPoint.Owner);
        }
    }
}
