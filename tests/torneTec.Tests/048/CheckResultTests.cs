/*
 * Checks how ElementCheckResult values combine. The && operator chains checks and keeps the first
 * failure, while || and | pass when either side passes. A failed result produces its message text
 * and entity exception from the two factories it was built with.
 */
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class CheckResultTests
    {
        private static ElementCheckResult NameReserved(string name)
        {
            // The first factory builds the message and the second builds an exception wrapping the
            // same kind of message. That is why the exception text matches MessageText.
            return new ElementCheckResult(() => new NameIsReservedMessage(name), () => new NameIsReservedException(new NameIsReservedMessage(name)));
        }

        [Fact]
        public void ChainedChecksStopAtTheFirstFailureAndThrowItsEntityException()
        {
            ElementCheckResult hierarchy = new ElementCheckResult(() => new IPduGroupHierarchyInvalidMessage(), () => new IPduGroupHierarchyInvalidException(new IPduGroupHierarchyInvalidMessage()));

            // Empty passes and NameReserved fails, so the result carries the NameIsReserved
            // failure rather than the hierarchy failure that follows it.
            ElementCheckResult result = ElementCheckResult.Empty && NameReserved("Port") && hierarchy;

            Assert.False(result);
            var exception = Assert.IsType<NameIsReservedException>(result.Exception);
            Assert.Equal(result.MessageText, exception.Message);
            Assert.Contains("Port", exception.Message);
        }

        [Fact]
        public void AlternativeChecksPassWhenOnePasses()
        {
            Assert.True(NameReserved("A") || ElementCheckResult.Empty);
            // When both sides fail, the combined result still carries a NameIsReservedException.
            Assert.IsType<NameIsReservedException>((NameReserved("A") | NameReserved("B")).Exception);
            Assert.Equal(string.Empty, ElementCheckResult.Empty.MessageText);
        }
    }
}
