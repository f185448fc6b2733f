using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// This exception is thrown when package group exist in root package at the time of loading.
    /// </summary>
    public sealed class NoPackageGroupsInRootPackageException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new <see cref="T:NoPackageGroupsInRootPackageException"/> instance,
        /// setting the corresponding message to the given parameter.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message stored in this exception.</param>
        public NoPackageGroupsInRootPackageException(NoPackageGroupsInRootPackageMessage correspondingMessage)
		  :base(correspondingMessage)
        {
        }
    }
}
