using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// PackageGroupIsLockedException
    /// </summary>
    public sealed class PackageGroupIsLockedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageGroupIsLockedException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">PackageGroupIsLockedMessage</param>
        public PackageGroupIsLockedException(PackageGroupIsLockedMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
