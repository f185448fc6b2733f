using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
    /// <summary>
    /// This exception is throwen if an AUTOSAR element has another type of owner
    /// </summary>
    public sealed class OwnerIsNoARPathElementException : BaseEntityException
    {
        /// <summary>
        /// Returns an instance of <see cref="OwnerIsNoARPathElementException" />
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message should be an instance of <see cref="OwnerIsNoARPathElementMessage"/></param>
        public OwnerIsNoARPathElementException(OwnerIsNoARPathElementMessage correspondingMessage) : base(correspondingMessage as RawMessage)
        {
        }
    }
}
