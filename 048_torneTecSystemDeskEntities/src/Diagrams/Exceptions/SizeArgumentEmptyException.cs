using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the size argument is empty.
    /// </summary>
    public sealed class SizeArgumentEmptyException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SizeArgumentEmptyException(SizeArgumentEmptyMessage correspondingMessage) : base(correspondingMessage)
        { }
    }
}
