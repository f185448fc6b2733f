using System;
using System.Security.Permissions;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Implements disposable support for directory changes.
    /// </summary>
    /// <remarks>
    /// This class implements IDisposable to allow a save support directory changes.
    /// <threadsafety static="true" instance="false"/>
    /// </remarks>
    internal class CurrentDirectory : IDisposable
    {
        /// <summary>
        /// The directory that was current before construction; Dispose restores it.
        /// </summary>
        private readonly string currentDirectory;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentDirectory"/> class.
        /// </summary>
        /// <param name="workingDir">The working directory.</param>
        /// <exception cref="System.ArgumentNullException">workingDir is null.</exception>
        /// <exception cref="NotSupportedException">Setting the current directory is not supported on your operating system.</exception>
        /// <exception cref="System.Security.SecurityException">Required permissions are missing.</exception>
        /// <exception cref="ArgumentException">Directory does not exist.</exception>
        /// <remarks>
        /// This constructor saves the current directory of the process while setting the new directory.
        /// This object will set the saved directory on hand on dispose.
        /// </remarks>
        public CurrentDirectory(string workingDir)
        {
            // Saved before changing, so a failing assignment below leaves the process directory
            // unchanged.
            currentDirectory = Environment.CurrentDirectory;

            // Changes the process-wide directory, which affects every thread until this object is
            // disposed.
            Environment.CurrentDirectory = workingDir;
        }

        #endregion

        #region IDisposable methods

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <remarks>
        /// This method sets the saved direcotry to the current directory.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Dispose pattern

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        private void Dispose(bool disposing)
        {
            // Restores only on explicit disposal; there is no finalizer, so an undisposed instance
            // leaves the process in the new directory.
            if (disposing)
            {
                Environment.CurrentDirectory = currentDirectory;
            }
        }

        #endregion
    }
}
