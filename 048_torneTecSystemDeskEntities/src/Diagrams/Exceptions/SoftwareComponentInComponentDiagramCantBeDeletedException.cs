using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the software component in component diagram can't be deleted.
    /// </summary>
    public sealed class SoftwareComponentInComponentDiagramCantBeDeletedException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SoftwareComponentInComponentDiagramCantBeDeletedException(
            SoftwareComponentInComponentDiagramCantBeDeletedMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
