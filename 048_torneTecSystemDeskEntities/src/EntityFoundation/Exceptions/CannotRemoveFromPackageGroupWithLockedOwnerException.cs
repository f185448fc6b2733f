using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// CannotRemoveFromPackageGroupWithLockedOwnerException
    /// </summary>
    public sealed class CannotRemoveFromPackageGroupWithLockedOwnerException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotRemoveFromPackageGroupWithLockedOwnerException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">CannotRemoveFromPackageGroupWithLockedOwnerMessage</param>
        public CannotRemoveFromPackageGroupWithLockedOwnerException(CannotRemoveFromPackageGroupWithLockedOwnerMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
