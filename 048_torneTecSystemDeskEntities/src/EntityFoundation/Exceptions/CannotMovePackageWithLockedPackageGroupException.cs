using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// CannotMovePackageWithLockedPackageGroupException
    /// </summary>
    public sealed class CannotMovePackageWithLockedPackageGroupException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotMovePackageWithLockedPackageGroupException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">CannotMovePackageWithLockedPackageGroupMessage</param>
        public CannotMovePackageWithLockedPackageGroupException(CannotMovePackageWithLockedPackageGroupMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
