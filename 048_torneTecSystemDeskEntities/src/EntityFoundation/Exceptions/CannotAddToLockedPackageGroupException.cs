using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// This exception is thrown when the user tries to add a new element to a package group which is locked because an element from this group is open in a editor view.
    /// </summary>
    public sealed class CannotAddToLockedPackageGroupException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new <see cref="T:CannotAddToLockedPackageGroupException"/> instance,
        /// setting the corresponding message to the given parameter.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message stored in this exception.</param>
        public CannotAddToLockedPackageGroupException(CannotAddToLockedPackageGroupMessage correspondingMessage)
		  :base(correspondingMessage)
        {
        }
    }
}
