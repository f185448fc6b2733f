using System;
using System.IO;

using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    /// <summary>
    /// Interface to an MSI file
    /// </summary>
    public class MsiFile : IDisposable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">Filename and full path of the msi file</param>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="fileName"/> is null</exception>
        /// <exception cref="MsiAccessException">Error accessing the msi file</exception>
        public MsiFile(
            string fileName)
        {
            // A null path is rejected before anything is opened, so the catch block below never
            // runs with a null file name.
            if (null == fileName)
            {
                Logger.Instance.LogFatalMessage(Resources.Error_ParameterFileNameNotNull);
                throw new ArgumentNullException("fileName", Resources.Error_ParameterFileNameNotNull);
            }

            // Each step depends on the one before it: the connector needs the file info, and both
            // stores read their tables through the connector.
            try
            {
                fileInfo = new FileInfo(fileName);

                installerConnector = new MsInstallerConnector(MsiFileInfo);

                installerConnector.Installer.UILevel = WindowsInstaller.MsiUILevel.msiUILevelBasic;
                // The second assignment replaces the first, so the level that stays in effect is
                // the hide-cancel one.
                installerConnector.Installer.UILevel = WindowsInstaller.MsiUILevel.msiUILevelHideCancel;

                featureStore = new MsiFeatureStore(MsInstallerConnector);

                propertyStore = new MsiPropertyStore(MsInstallerConnector);
            }
            // any execption during the initialization of the properties and features 
            // closes the database interface, dispose and exception
            catch (Exception ex)
            {
                // The stores are dropped before the connector is released, so no reference to a
                // half-built store stays on this instance.
                featureStore = null;
                propertyStore = null;

                try
                {
                    // The connector is disposed only if it was built and reports itself
                    // initialized, because the failure may have happened before or while it was
                    // created.
                    if (MsiDatabaseIsInitialized())
                    {
                        installerConnector.Dispose();
                    }
                }
                finally
                {
                    // These fields are cleared in the finally block so they are reset even if
                    // disposing the connector throws. In that case the MsiAccessException below
                    // replaces that exception.
                    installerConnector = null;
                    fileInfo = null;

                    Logger.Instance.LogErrorMessage(
                        "Can't get the needed information from MSI file: \"{0}\", exception: \"{1}\".",
                        fileName,
                        ex.Message);

                    // The original exception is kept as the inner exception, so callers still see
                    // the real cause.
                    throw new MsiAccessException(
                        string.Format(
                            @"Can't get the needed information from MSI file: ""{0}"".", fileName),
                        ex);
                }
            }
        }

        /// <summary>
        /// For unit tests only!
        /// </summary>
        protected MsiFile()
        {
        }

        /// <summary>
        /// The object for access to the msi properties
        /// </summary>
        public MsiPropertyStore MsiPropertyStore
        {
            // This is null when the object was built through the test constructor.
            get { return propertyStore; }
        }

        /// <summary>
        /// The object for access to the msi features
        /// </summary>
        public MsiFeatureStore MsiFeatures
        {
            // This becomes null after Dispose.
            get { return featureStore; }
        }

        /// <summary>
        /// File information about the msi file
        /// </summary>
        public FileInfo MsiFileInfo
        {
            get { return fileInfo; }
        }

        /// <summary>
        /// The msi installer API interface
        /// </summary>
        protected MsInstallerConnector MsInstallerConnector
        {
            // Derived classes use this connector for their own table reads. It is null after
            // Dispose or after a failed construction.
            get { return installerConnector; }
        }

        #region Protected data members

        /// <summary>
        /// object for access to the features
        /// </summary>
        private MsiFeatureStore featureStore;

        /// <summary>
        /// access to the properties
        /// </summary>
        private readonly MsiPropertyStore propertyStore;

        /// <summary>
        /// information on the msi file
        /// </summary>
        private FileInfo fileInfo;

        /// <summary>
        /// object for access to the msi functions
        /// </summary>
        private MsInstallerConnector installerConnector;

        /// <summary>
        /// flag indicating that the object is already disposed or not
        /// </summary>
        private bool disposed;

        #endregion

        #region Public methods

        /// <summary>
        /// Read the embedded package database inside the msi file
        /// </summary>
        /// <returns>byte array with the contents of the package database file</returns>
        /// <exception cref="MsiAccessException">Error accessing the msi file</exception>
        public byte[] GetPackageDbData()
        {
            byte[] result;
            // The check fails after CloseMsiFile, after Dispose and when the test constructor was
            // used. The read needs an open database.
            if (MsiDatabaseIsInitialized())
            {
                // Reads the binary stream stored under this name in the package's binary table.
                result = BinariesTableAccess.GetBinaryData(MsInstallerConnector, "CumulativePackageDB");
            }
            else
            {
                throw new MsiAccessException(
                    string.Format(
                        @"The msi database interface is not initialized. Can't read the packageDB from file ""{0}"".",
                        MsiFileInfo != null ? MsiFileInfo.FullName : "unknown"));
            }

            return result;
        }

        /// <summary>
        /// Read the embedded action database inside the msi file
        /// </summary>
        /// <returns>byte array with the contents of the action database file</returns>
        /// <exception cref="MsiAccessException">Error accessing the msi file</exception>
        public byte[] GetActionDbData()
        {
            byte[] result;
            if (MsiDatabaseIsInitialized())
            {
                // The action database is read from the binary entry with this name.
                result = BinariesTableAccess.GetBinaryData(MsInstallerConnector, "CumulativeActionDB");
            }
            else
            {
                throw new MsiAccessException(
                    string.Format(
                        @"The msi database interface is not initialized. Can't read the actionDB from file ""{0}"".",
                        MsiFileInfo != null ? MsiFileInfo.FullName : "unknown"));
            }

            return result;
        }

        /// <summary>
        /// Closes the access to the msi file if the interface is already open
        /// </summary>
        public void CloseMsiFile()
        {
            // Calling this more than once is allowed: it disposes only while the connector reports
            // itself initialized, and otherwise it just logs.
            if (MsiDatabaseIsInitialized())
            {
                Logger.Instance.LogTraceMessage(
                    @"Closing the msi database interface for file ""{0}"".", fileInfo != null ? fileInfo.FullName : "unknown");

                installerConnector.Dispose();
            }
            else
            {
                Logger.Instance.LogTraceMessage(
                    @"Can't close the msi database interface for file ""{0}"". Not initialized.", fileInfo != null ? fileInfo.FullName : "unknown");
            }
        }

        /// <summary>
        /// Closes the access to the msi file if the interface is open
        /// </summary>
        public void Dispose()
        {
            // Dispose can be called again: after the first call it returns at once.
            if (disposed)
            {
                return;
            }

            try
            {
                CloseMsiFile();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage(@"Error disposing the MsiFileInfo object for msi file ""{0}"". Exception: ""{1}"".",
                    MsiFileInfo != null ? MsiFileInfo.FullName : "unknown",
                    ex.Message);

                Logger.Instance.LogFatalMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));

                // The exception is rethrown after logging, but the finally block still clears the
                // fields and marks the object disposed, so a second Dispose does nothing.
                throw;
            }
            finally
            {
                // The property store is not cleared here because it is a readonly field, so
                // MsiPropertyStore still returns it after Dispose.
                featureStore = null;
                installerConnector = null;
                fileInfo = null;

                disposed = true;
            }
        }

        #endregion

        #region protected/private methods

        /// <summary>
        /// Checks whether the object has already been disposed
        /// </summary>
        /// <exception cref="ObjectDisposedException">Thrown if object has been disposed already</exception>
        protected void CheckDisposed()
        {
            // Nothing shown here calls this check, so the public members do not throw after
            // Dispose; they fail or return null instead.
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }
        }

        /// <summary>
        /// Returns true if the object has been initialized
        /// </summary>
        protected bool MsiDatabaseIsInitialized()
        {
            // This needs both a connector reference and the connector's own initialized state.
            return (installerConnector != null && installerConnector.IsInitialized());
        }
        #endregion
    }
}
