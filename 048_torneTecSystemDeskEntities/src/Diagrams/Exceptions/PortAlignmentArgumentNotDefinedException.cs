using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the port alignment argument is not defined.
    /// </summary>
    public sealed class PortAlignmentArgumentNotDefinedException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public PortAlignmentArgumentNotDefinedException(PortAlignmentArgumentNotDefinedMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
