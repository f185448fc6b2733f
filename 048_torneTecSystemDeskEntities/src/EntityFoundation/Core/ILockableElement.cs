// defines the lockable entitites
// i.e. all objects that can be owned by a packages and can be automatically 
// stored into/is read from the repository, 
// have to implement this interface
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Interface for entities that can be locked in the version control management system.
    /// </summary>
    public interface ILockableElement : IVCElement
    {
        /// <summary>
        /// Tells whether the package group reference can be read for locking.
        /// </summary>
        bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// VCSGroup Delegate method to update Lock status of an LockableElement
        /// </summary>
        /// <param name="group"></param>
        void UpdateLockStatus(PackageGroup group);
    }
}
