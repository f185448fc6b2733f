using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that the selection contains technical entities with missing libry type.
    /// </summary>
    public sealed class SelectionContainsTechnicalEntitiesWithMissingLibraryTypeException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public SelectionContainsTechnicalEntitiesWithMissingLibraryTypeException(
            SelectionContainsTechnicalEntitiesWithMissingLibraryTypeMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
