/*
 * Checks that asking an operation to remove an application error it does not list returns false.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class OperationTests
    {
        [Fact]
        public void RemovingAnErrorTheOperationDoesNotListReturnsFalse()
        {
            var brakeInterface = new ClientServerInterfaceType("BrakeInterface", new LibraryFolder());
            var operation = new Operation("Apply", brakeInterface);

            // The error belongs to the same interface but was never added to the operation's
            // possible errors.
            Assert.False(operation.RemovePossibleError(new ApplicationError(brakeInterface)));
        }
    }
}
