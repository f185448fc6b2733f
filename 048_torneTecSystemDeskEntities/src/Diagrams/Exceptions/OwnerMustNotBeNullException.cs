using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the owner must not be null.
    /// </summary>
    public sealed class OwnerMustNotBeNullException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public OwnerMustNotBeNullException(OwnerMustNotBeNullMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
