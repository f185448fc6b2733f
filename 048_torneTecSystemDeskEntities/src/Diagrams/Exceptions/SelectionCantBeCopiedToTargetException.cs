using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the selection can't be copied to the target.
    /// </summary>
    public sealed class SelectionCantBeCopiedToTargetException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SelectionCantBeCopiedToTargetException(SelectionCantBeCopiedToTargetMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
