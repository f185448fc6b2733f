using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Specified object's owner is not set.
    /// </summary>
    public sealed class OwnerNotDefinedException : BaseEntityException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public OwnerNotDefinedException(OwnerNotDefinedMessage correspondingMessage)
            : base( correspondingMessage )
        {

        }
    }
}
