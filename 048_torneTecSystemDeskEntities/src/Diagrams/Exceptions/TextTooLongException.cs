using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the text in the entity is too long.
    /// </summary>
    public sealed class TextTooLongException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public TextTooLongException(TextTooLongMessage correspondingMessage) : base(correspondingMessage)
        { }
    }
}
