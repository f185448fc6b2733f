using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the zoom factor is not within its valid range.
    /// </summary>
    public sealed class InvalidZoomFactorException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public InvalidZoomFactorException(InvalidZoomFactorMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
