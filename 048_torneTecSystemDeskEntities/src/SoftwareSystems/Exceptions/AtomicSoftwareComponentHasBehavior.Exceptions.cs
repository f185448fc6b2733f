using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if an AtomicSoftwareComponent contains an internal behavior.
    /// </summary>
    public sealed class AtomicSoftwareComponentHasInternalBehaviorException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public AtomicSoftwareComponentHasInternalBehaviorException(AtomicSoftwareComponentHasInternalBehaviorMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
