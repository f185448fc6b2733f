using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// CannotMoveLockedPackageGroupException
    /// </summary>
    public sealed class CannotMoveLockedPackageGroupException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotMoveLockedPackageGroupException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">CannotMoveLockedPackageGroupMessage</param>
        public CannotMoveLockedPackageGroupException(CannotMoveLockedPackageGroupMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
