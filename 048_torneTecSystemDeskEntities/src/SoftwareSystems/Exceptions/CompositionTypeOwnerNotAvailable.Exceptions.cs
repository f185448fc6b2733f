using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a CompositionType has no owner.
    /// </summary>
    public sealed class CompositionTypeOwnerNotAvailableException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CompositionTypeOwnerNotAvailableException(CompositionTypeOwnerNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
