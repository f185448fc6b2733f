namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ApplicationConfigurationServices
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using torneTec.Veos.Common.Libraries.VeosCore;
    using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
    using torneTec.Veos.Libraries.EnvironmentManager.Properties;

    /// <summary>
    /// This class can be used to retrieve information about the application.
    /// </summary>
    internal sealed class ApplicationInformation : IDisposable, IApplicationInformation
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
        private static IApplicationInformation instance = null;

        #endregion

        #region Properties

        /// <summary>
        /// Gets an instance of this class.
        /// </summary>
        internal static IApplicationInformation Instance
        {
            get
            {
                // Lazy creation under the lock. If Create throws, instance stays null and the next
                // read tries again.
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
        public static IApplicationInformation Create()
        {
            ApplicationInformation result = new ApplicationInformation();
            result.InitByConstructor();

            if (!result.CheckInitializationCompleted())
            {
                throw new EnvironmentManagerException(Resources.ApplicationInformation_Create_InitializationError);
            }

            return result;
        }

        #endregion

        #endregion

        #region Constants

        /// <summary>
        /// A single whitespace character.
        /// </summary>
        private const string WhiteSpace = " ";

        /// <summary>
        /// The name of the component for this type.
        /// </summary>
        private const string ComponentName = "ApplicationInformation";

        #endregion

        #region Fields

        /// <summary>
        /// Assembly to be used to determine application information.
        /// </summary>
        private Assembly mainAssembly;

        /// <summary>
        /// <b>Version</b> member holding the application version.
        /// </summary>
        private Version applicationVersion;

        /// <summary>
        /// Holds the version number in the form of x.x.
        /// </summary>
        private double applicationVersionAsDouble;

        /// <summary>
        /// Holds the application's readable name (e.g. for messages).
        /// </summary>
        private string applicationReadableName;

        /// <summary>
        /// Holds the application's vendor.
        /// </summary>
        private string vendor;

        /// <summary>
        /// Holds the application's copyright information.
        /// </summary>
        private string copyright;

        /// <summary>
        /// Indicates whether the object is already disposed.
        /// </summary>
        private bool disposed;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationInformation"/> class.
        /// </summary>
        private ApplicationInformation()
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ApplicationInformation"/> class.
        /// </summary>
        ~ApplicationInformation()
        {
            this.Dispose(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the application version.
        /// </summary>
        public Version ApplicationVersion
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    return this.applicationVersion;
                }
            }

            private set
            {
                lock (instance_synchroot)
                {
                    this.applicationVersion = value;
                }
            }
        }

        /// <summary>
        /// Gets the application version as double value.
        /// </summary>
        public double ApplicationVersionAsDouble
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    return this.applicationVersionAsDouble;
                }
            }

            private set
            {
                lock (instance_synchroot)
                {
                    this.applicationVersionAsDouble = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the application's readable name (e.g. for messages).
        /// </summary>
        public string ApplicationReadableName
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    // Null is mapped to an empty string, so ApplicationName can call Replace
                    // without a null check.
                    return this.applicationReadableName ?? string.Empty;
                }
            }

            set
            {
                lock (instance_synchroot)
                {
                    this.applicationReadableName = value;
                }
            }
        }

        /// <summary>
        /// Gets the application name.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    // Return the readable name without whitespaces.
                    return this.ApplicationReadableName.Replace(ApplicationInformation.WhiteSpace, string.Empty);
                }
            }
        }

        /// <summary>
        /// Gets the application's vendor.
        /// </summary>
        public string Vendor
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    return this.vendor ?? string.Empty;
                }
            }

            private set
            {
                lock (instance_synchroot)
                {
                    this.vendor = value;
                }
            }
        }

        /// <summary>
        /// Gets the application's copyright information.
        /// </summary>
        public string Copyright
        {
            get
            {
                lock (instance_synchroot)
                {
                    EnvironmentManager.ThrowExceptionIfFalse(ApplicationInformation.ComponentName, this.CheckInitializationCompleted());

                    return this.copyright;
                }
            }

            private set
            {
                lock (instance_synchroot)
                {
                    this.copyright = value;
                }
            }
        }

        /// <summary>
        /// Gets the application version as a <see cref="System.String"/> in the format 'x.y'.
        /// </summary>
        public string ApplicationVersionAsString
        {
            get
            {
                // This goes through ApplicationVersion, so it throws in the same way when
                // initialisation is incomplete. Major 4 and minor 12 give 4.12.
                string result = this.ApplicationVersion.ToString(2);

                return result;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates all (valid) application information values based on the information from the main assembly (only
        /// done in constructor).
        /// </summary>
        private void InitByConstructor()
        {
            // If Assembly.GetEntryAssembly returns null, visit the following link:
            // http://msdn.microsoft.com/en-us/library/system.reflection.assembly.aspx
            // It says: Will return null if this method is called from a DLL.
            // DLLs in VEOS are not used as entry point to the application.
            this.mainAssembly = Assembly.GetEntryAssembly();

            // GetEntryAssembly returns null when no managed entry program exists, for example in
            // some hosting cases. The version and company are then read from this library's own
            // file.
            if (this.mainAssembly == null)
            {
                this.mainAssembly = Assembly.GetExecutingAssembly();

                SimulatorOutput.WriteLine(
                    "Could not determine entry assembly. Using current assembly to determine product information.",
                    OutputMode.LogFile);
            }

            this.InitFromMainAssembly();
        }

        /// <summary>
        /// Updates all (valid) environment values using <see cref="ApplicationInformation.mainAssembly"/>.
        /// </summary>
        private void InitFromMainAssembly()
        {
            if (this.mainAssembly != null)
            {
                // The file version resource is used, not the assembly version, so the values shown
                // come from the file's version info.
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(this.mainAssembly.Location);

                this.ApplicationVersion = new Version(
                    fileVersionInfo.FileMajorPart,
                    fileVersionInfo.FileMinorPart,
                    fileVersionInfo.FileBuildPart,
                    fileVersionInfo.FilePrivatePart);

                // Example: major 4 and minor 2 give 4.2, and major 4 and minor 12 give 4.12.
                this.ApplicationVersionAsDouble = Double.Parse(
                    String.Format(CultureInfo.InvariantCulture, "{0}.{1}", this.applicationVersion.Major, this.applicationVersion.Minor),
                    CultureInfo.InvariantCulture);

                this.Vendor = fileVersionInfo.CompanyName;
                this.Copyright = fileVersionInfo.LegalCopyright;
                this.ApplicationReadableName = fileVersionInfo.ProductName;
            }
        }

        /// <summary>
        /// Returns a substring of <see cref="ApplicationInformation.Vendor"/> that ends on the first whitespace if
        /// there is one. Otherwise the whole <see cref="ApplicationInformation.Vendor"/> is returned. If there is
        /// something wrong, an exception is thrown.
        /// </summary>
        /// <returns>
        /// A substring of <see cref="ApplicationInformation.Vendor"/> that ends on the first whitespace if there is
        /// one. Otherwise the whole <see cref="ApplicationInformation.Vendor"/>.
        /// </returns>
        public string GetVendorsShortName()
        {
            // A vendor name that contains the configured short name always maps to exactly that
            // short name, wherever it appears in the string.
            if (this.Vendor.Contains(Resources.ApplicationVendorShortName))
            {
                return Resources.ApplicationVendorShortName;
            }

            string vendorStr = this.Vendor;
            // The split stops at the first space. Leading spaces are dropped as empty entries, so
            // " Acme Corp" gives "Acme".
            string[] splittedString = vendorStr.Split(
                new string[] { ApplicationInformation.WhiteSpace },
                2,
                StringSplitOptions.RemoveEmptyEntries);

            // An empty vendor gives no entries and ends in the exception. After a successful
            // initialisation the vendor is never blank.
            if ((splittedString != null) && (splittedString.LongLength > 0))
            {
                return splittedString[0];
            }

            throw new EnvironmentManagerException("A valid vendor's name could not be found.");
        }

        /// <summary>
        /// Checks whether all initializations have been completed. This method may be used in unit tests.
        /// </summary>
        /// <returns>
        /// a value indicating whether the initialization of this object is completed.
        /// </returns>
        internal bool CheckInitializationCompleted()
        {
            lock (instance_synchroot)
            {
                bool result = true;

                // The version must be above zero, so a file version of 0.0 counts as not
                // initialised.
                result = result && (this.applicationVersionAsDouble > 0.0);

                result = result && !String.IsNullOrWhiteSpace(this.vendor);

                result = result && !String.IsNullOrWhiteSpace(this.copyright);

                return result;
            }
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
            lock (instance_synchroot)
            {
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        // Deinitialize the singleton
                        instance = null;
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
            lock (instance_synchroot)
            {
                instance = null;
            }
        }

        #endregion
    }
}
