using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the software component value is not available.
    /// </summary>
    public sealed class SoftwareComponentValueNotAvailableException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SoftwareComponentValueNotAvailableException(
            SoftwareComponentValueNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
