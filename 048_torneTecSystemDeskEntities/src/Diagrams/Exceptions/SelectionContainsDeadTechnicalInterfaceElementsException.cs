using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the selection contains dead technical interface elements.
    /// </summary>
    public sealed class SelectionContainsDeadTechnicalInterfaceElementsException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SelectionContainsDeadTechnicalInterfaceElementsException(
            SelectionContainsDeadTechnicalInterfaceElementsMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
