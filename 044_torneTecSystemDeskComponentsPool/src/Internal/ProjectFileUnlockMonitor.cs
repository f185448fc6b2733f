using System;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Monitor class to unlock the project file.
    /// </summary>
    internal sealed class ProjectFileUnlockMonitor : IDisposable
    {
        /// <summary>
        /// Remembers whether the lock was held on entry so Dispose restores exactly that state.
        /// </summary>
        private readonly Boolean isProjectFileLocked;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectFileUnlockMonitor"/> class.
        /// </summary>
        internal ProjectFileUnlockMonitor()
        {
            this.isProjectFileLocked = ProjectHelper.IsProjectFileLocked;
            if (this.isProjectFileLocked)
            {
                ProjectHelper.UnlockProjectFile();
            }
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Relocks only when the lock was held at construction; LockProjectFile skips a file
            // that has since been deleted.
            if (this.isProjectFileLocked)
            {
                ProjectHelper.LockProjectFile();
            }
        }

        #endregion
    }
}
