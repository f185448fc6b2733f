namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ApplicationConfigurationServices
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using torneTec.Veos.Common.Libraries.VeosCore;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
    using torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices;
    using torneTec.Veos.Libraries.EnvironmentManager.Messages;
    using torneTec.Veos.Libraries.EnvironmentManager.Properties;
    using Microsoft.Win32;

    /// <summary>
    /// This class is needed to get information about the program environment.
    /// </summary>
    internal sealed class ApplicationEnvironment : IDisposable, IApplicationEnvironment
    {
        #region Static members

        #region Fields

        /// <summary>
        /// Synchronization object used for the singleton initialization.
        /// </summary>
        private static readonly object instance_synchroot = new object();

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static IApplicationEnvironment instance = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets an instance of this class.
        /// </summary>
        internal static IApplicationEnvironment Instance
        {
            // The same lock guards the lazy creation and every instance member of this class, so a
            // caller never sees a half-initialised instance. If Create throws, instance stays null
            // and the next access tries again.
            get
            {
                lock (instance_synchroot)
                {
                    if (instance == null)
                    {
                        instance = Create();
                    }

                    return instance;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of this type.
        /// </summary>
        /// <returns>The created instance.</returns>
        public static IApplicationEnvironment Create()
        {
            // Construction and initialisation are kept apart so that Create can check the result
            // before it is stored as the singleton.
            ApplicationEnvironment result = new ApplicationEnvironment();
            result.InitByConstructor();

            // This check needs only the binary file, the root and binary directories and a
            // non-blank data path. The documents directory is not part of it.
            if (!result.CheckInitializationCompleted())
            {
                throw new EnvironmentManagerException(Resources.ApplicationEnvironment_Create_InitializationError);
            }

            return result;
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// The name of the component for this type.
        /// </summary>
        private const string ComponentName = "ApplicationEnvironment";

        /// <summary>
        /// Indicates whether the object is already disposed.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// The full path of the binary file of the application.
        /// </summary>
        private string applicationBinaryFileName = String.Empty;

        /// <summary>
        /// The directory where the files of the application were installed.
        /// </summary>
        private string applicationRootDirectory = String.Empty;

        /// <summary>
        /// Files in the bin directory belong to the application it self. They have been created by the installation process.
        /// </summary>
        private string applicationBinaryDirectory = String.Empty;

        /// <summary>
        /// The local directory where all the files of the application should be stored.
        /// </summary>
        private string applicationDataDirectory = String.Empty;

        /// <summary>
        /// Field backing <see cref="ApplicationEnvironment.DocumentDataDirectory"/>.
        /// </summary>
        private string documentDataDirectory;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationEnvironment"/> class.
        /// </summary>
        private ApplicationEnvironment()
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ApplicationEnvironment"/> class.
        /// </summary>
        ~ApplicationEnvironment()
        {
            this.Dispose(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the path to the documents directory for this application.
        /// </summary>
        public string DocumentDataDirectory
        {
            get
            {
                // The documents path is rebuilt on every read, so it follows later changes to the
                // Personal folder or to the application information.
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    // Every getter throws through this check if a path has stopped being valid
                    // since creation, for example when the binary directory has been deleted.
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                    this.InitDocumentsDirectory();

                    return this.documentDataDirectory;
                }
            }

            private set
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    this.documentDataDirectory = value;
                }
            }
        }

        /// <summary>
        /// Gets the name of the file from which the instance of the current application was read in memory.
        /// </summary>
        public string ApplicationBinaryFileName
        {
            get
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                    return this.applicationBinaryFileName;
                }
            }

            private set
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    this.applicationBinaryFileName = value;
                }
            }
        }

        /// <summary>
        /// Gets the directory where the product was installed.
        /// </summary>
        public string ApplicationRootDirectory
        {
            get
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                    return this.applicationRootDirectory;
                }
            }

            private set
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    this.applicationRootDirectory = value;
                }
            }
        }

        /// <summary>
        /// Gets the directory of the executable binary files.
        /// </summary>
        public string ApplicationBinaryDirectory
        {
            get
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                    return this.applicationBinaryDirectory;
                }
            }

            private set
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    this.applicationBinaryDirectory = value;
                }
            }
        }

        /// <summary>
        /// Gets the path to the directory where all data of the application is stored.
        /// </summary>
        public string ApplicationDataDirectory
        {
            get
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                    // The data path is recalculated on every read, in the same way as the
                    // documents path.
                    this.InitDataDirectory();

                    return this.applicationDataDirectory;
                }
            }

            private set
            {
                lock (ApplicationEnvironment.instance_synchroot)
                {
                    this.applicationDataDirectory = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the path the on the system where the necessary help or documentation could be found.
        /// </summary>
        /// <returns>the path if found, otherwise an exception is thrown.</returns>
        public string GetHelpFilePath()
        {
            string result;

            lock (ApplicationEnvironment.instance_synchroot)
            {
                EnvironmentManager.ThrowExceptionIfFalse(ApplicationEnvironment.ComponentName, this.CheckInitializationCompleted());

                result = String.Empty;

                // A new parser is created for each call, so the installation file is loaded and
                // checked against its schema every time.
                IInstallationInformationParser parser = InstallationInformationParser.CreateInstallationInformationParser();

                Guid locationMapDomainGuid = parser.GetInstallationUniqueId();

                // If the GUID is missing or cannot be parsed, it comes back as Guid.Empty. The
                // registry is then skipped and the method ends in the not-found exception below.
                if (!locationMapDomainGuid.Equals(Guid.Empty))
                {
                    string owningDomainString = locationMapDomainGuid.ToString();

                    // Registry.GetValue returns null when the key is missing and the default
                    // (empty) when only the value is missing. Both cases fall through to the check
                    // below.
                    result = (string)Registry.GetValue(
                        "HKEY_LOCAL_MACHINE\\SOFTWARE\\torneTec\\HelpDesk\\LocationMap",
                        owningDomainString,
                        String.Empty);
                }

                // A warning is submitted before the throw, so the failure is reported even if a
                // caller catches the exception.
                if (String.IsNullOrEmpty(result))
                {
                    OffSimMessageForwarder.Submit(new RegistryKeyForHelpFileNotFoundMessage(), OffSimMessageType.Warning);

                    throw new EnvironmentManagerException(
                        String.Format(
                            CultureInfo.InvariantCulture,
                            Resources.HelpFilePathNotFoundError,
                            @"HKEY_LOCAL_MACHINE\SOFTWARE\torneTec\HelpDesk\LocationMap",
                            locationMapDomainGuid));
                }
            }

            return result;
        }

        /// <summary>
        /// Checks whether all initializations have been completed.
        /// This method may be used in unit tests.
        /// </summary>
        /// <returns>a value indicating whether the initialization of this object is completed.</returns>
        internal bool CheckInitializationCompleted()
        {
            bool result = true;

            result = result && !String.IsNullOrWhiteSpace(this.applicationBinaryDirectory);
            // The && chain stops at the first failed condition, so the file-system checks only run
            // on non-blank paths.
            result = result && Directory.Exists(this.applicationBinaryDirectory);

            result = result && !String.IsNullOrWhiteSpace(this.applicationBinaryFileName);
            result = result && File.Exists(this.applicationBinaryFileName);

            result = result && !String.IsNullOrWhiteSpace(this.applicationRootDirectory);
            result = result && Directory.Exists(this.applicationRootDirectory);

            // The data directory only has to be non-blank. It does not have to exist, because
            // nothing here creates it.
            result = result && !String.IsNullOrWhiteSpace(this.applicationDataDirectory);

            return result;
        }

        /// <summary>
        /// Retrieves the directory where documents for a specific <paramref name="simulationSystemName"/> can be stored.
        /// </summary>
        /// <param name="simulationSystemName">the name of a valid simulation system.</param>
        /// <returns>The directory where documents for a specific <paramref name="simulationSystemName"/> can be stored.
        /// </returns>
        public string GetSimulationSystemDocumentsDirectory(string simulationSystemName)
        {
            return this.GetSimulationSystemDocumentsDirectory(simulationSystemName, DateTime.MinValue);
        }

        /// <summary>
        /// Retrieves the directory where documents for a specific <paramref name="simulationSystemName"/> can be stored.
        /// </summary>
        /// <param name="simulationSystemName">the name of a valid simulation system.</param>
        /// <param name="timestamp">the timestamp for the documents folder.</param>
        /// <returns>The directory where documents for a specific <paramref name="simulationSystemName"/> can be stored.
        /// </returns>
        public string GetSimulationSystemDocumentsDirectory(string simulationSystemName, DateTime timestamp)
        {
            string myDocuments = this.DocumentDataDirectory;
            // The timestamp is always formatted, even when it is not used. It is converted to UTC,
            // so the folder name does not depend on the local time zone.
            string timestampString = timestamp.ToUniversalTime().ToString(
                Resources.ApplicationEnvironment_TimeStampFormat,
                CultureInfo.InvariantCulture);

            // DateTime.MinValue, which the one-argument overload passes, means "no timestamp
            // folder". Only later timestamps add a third path level.
            if (timestamp > DateTime.MinValue)
            {
                return Path.Combine(myDocuments, simulationSystemName, timestampString);
            }

            return Path.Combine(myDocuments, simulationSystemName);
        }

        /// <summary>
        /// Updates all (valid) environment values when the instance is created via the constructor only.
        /// </summary>
        private void InitByConstructor()
        {
            // This is the location of the assembly holding this class, not of the entry program.
            // The root directory is taken to be the parent of its folder.
            this.ApplicationBinaryFileName = Assembly.GetExecutingAssembly().Location;
            this.InitBinaryDirectory();

            this.InitDataDirectory();
            this.InitDocumentsDirectory();
        }

        /// <summary>
        /// Initializes the (program) binary directory.
        /// </summary>
        private void InitBinaryDirectory()
        {
            this.ApplicationBinaryDirectory = Path.GetDirectoryName(this.applicationBinaryFileName);
            DirectoryInfo parent = Directory.GetParent(this.applicationBinaryDirectory);
            // A binary directory at a drive root has no parent. The root directory then stays
            // empty and the initialisation check fails.
            if (parent != null)
            {
                this.ApplicationRootDirectory = parent.FullName;
            }
        }

        /// <summary>
        /// Initializes the environment properties for the user's data directory.
        /// </summary>
        private void InitDataDirectory()
        {
            // Reading the application information can throw if that singleton cannot initialise.
            // In that case this class fails to initialise too.
            IApplicationInformation appInfo = ApplicationInformation.Instance;
            string localAppData = Environment.GetFolderPath(
                Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.None);
            // Example: LocalApplicationData\<vendor short name>\<product name without spaces>.
            this.ApplicationDataDirectory = Path.Combine(localAppData, appInfo.GetVendorsShortName(), appInfo.ApplicationName);
        }

        /// <summary>
        /// Initializes the environment properties for the user's documents directory.
        /// </summary>
        private void InitDocumentsDirectory()
        {
            IApplicationInformation appInfo = ApplicationInformation.Instance;
            string myDocumentsDir = Environment.GetFolderPath(
               Environment.SpecialFolder.Personal,
               Environment.SpecialFolderOption.None);
            // Example: with version 4.2 the path becomes Personal\<vendor short name>\<product
            // unique name>\4.2.
            this.DocumentDataDirectory = Path.Combine(
                myDocumentsDir,
                appInfo.GetVendorsShortName(),
                EnvironmentManager.GetProductUniqueName(),
                appInfo.ApplicationVersionAsString);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Perform the disposal
        /// </summary>
        /// <param name="disposing">
        /// Indicator whether or not disposing was initated by business logic or a method from the destructor
        /// </param>
        private void Dispose(bool disposing)
        {
            lock (ApplicationEnvironment.instance_synchroot)
            {
                if (!this.disposed)
                {
                    // Only an explicit Dispose clears the singleton. A finalizer run must not
                    // clear a newer instance that has replaced this one.
                    if (disposing)
                    {
                        // Deinitialize the singleton
                        ApplicationEnvironment.instance = null;
                    }

                    // Indicate the object has been disposed already.
                    this.disposed = true;
                }
            }
        }

        /// <summary>
        /// Resets the singleton instance.
        /// </summary>
        public static void ResetInstance()
        {
            lock (ApplicationEnvironment.instance_synchroot)
            {
                // The next access to Instance builds a fresh object. Any existing references keep
                // working with the old values.
                ApplicationEnvironment.instance = null;
            }
        }

        #endregion
    }
}
