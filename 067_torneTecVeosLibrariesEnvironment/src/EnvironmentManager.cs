/*
 * A process-wide singleton that, on Initialize, fetches the singleton application information,
 * application environment, simulation environment and installation information providers. It then
 * prepends a binary directory to the process Path and sets TLLOADER_ROOT, and only then marks
 * itself initialized. Every member locks the one static Syncroot. Because C# locks are reentrant,
 * the nested locks taken by IsInitialized and the check helpers do not deadlock. Provider getters
 * throw EnvironmentManagerException unless initialization finished and the matching option flag
 * and field are set. Shutdown resets the provider singletons, leaves simulation environments,
 * disposes disposable providers and clears the fields so Initialize can run again.
 */
using System;
using System.IO;

using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.IO;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
using torneTec.Veos.Libraries.EnvironmentManager.Internal;
using torneTec.Veos.Libraries.EnvironmentManager.Internal.SimulationEnvironment;
using torneTec.Veos.Libraries.EnvironmentManager.Internal.ApplicationConfigurationServices;
using torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices;
using torneTec.Veos.Libraries.EnvironmentManager.Messages;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;
using System.Configuration;

namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Contains common methods for other libraries.
    /// </summary>
    public sealed class EnvironmentManager : IEnvironmentManager
    {
        /// <summary>
        /// Set by InitializeEnvironment to the short path form of the SimEngine Bin directory.
        /// </summary>
        private const string TlLoaderRootEnvVariableName = "TLLOADER_ROOT";
        /// <summary>
        /// Compared case-insensitively against the existing variable names, so an existing key
        /// spelled differently is updated instead of a second one being added.
        /// </summary>
        private const string PathVariableName = "Path";
        /// <summary>
        /// The appSettings key read by GetProductUniqueName; an empty or whitespace value falls
        /// back to Resources.ApplicationName.
        /// </summary>
        private const string ProductUniqueNameAppSettingsName = "ProductUniqueName";

        /// <summary>
        /// True only between a successful Initialize and Shutdown; it gates the provider getters
        /// and hides Options.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Taken from EnvironmentManagerOptions.Default; its Enable flags decide which providers
        /// count as available.
        /// </summary>
        private IEnvironmentManagerOptions options;
        private IApplicationInformation applicationInformation;
        private IApplicationEnvironment applicationEnvironment;
        private ISimulationEnvironmentController simulationEnvironmentProvider;
        /// <summary>
        /// May still be null after Initialize, in which case IsInstallationContextAvailable is
        /// false and no completion message is submitted.
        /// </summary>
        private IInstallationInformation installationContext;

        /// <summary>
        /// An instance of the environment manager
        /// </summary>
        private static EnvironmentManager instance = null;

        /// <summary>
        /// Thread-safe lock object.
        /// </summary>
        private static readonly object Syncroot = new Object();

        #region Public Properties

        public static IEnvironmentManager Instance
        {
            get
            {
                lock (Syncroot)
                {
                    // Created lazily inside the lock, so concurrent first callers all receive the
                    // same instance.
                    if (instance == null)
                    {
                        instance = new EnvironmentManager();
                    }
                    return instance;
                }
            }
        }

        public IInstallationInformation InstallationContext
        {
            get
            {
                lock (Syncroot)
                {
                    // CheckInitialized runs first, so access before Initialize reports the
                    // not-initialized error rather than the configuration error; both helpers log
                    // before throwing.
                    CheckInitialized();
                    CheckEnvironmentManagerState(IsInstallationContextAvailable);
                    return installationContext;
                }
            }
        }

        public bool IsInstallationContextAvailable
        {
            get
            {
                lock (Syncroot)
                {
                    // All three must hold: initialized, enabled in options, and a provider
                    // actually obtained; for example, a null field with the option on still gives
                    // false.
                    return IsInitialized && options.EnableInstallationSetInformationProvider && installationContext != null;
                }
            }
        }

        public ISimulationEnvironmentController SimulationEnvironmentProvider
        {
            get
            {
                lock (Syncroot)
                {
                    CheckInitialized();
                    CheckEnvironmentManagerState(IsSimulationEnvironmentProviderAvailable);
                    return simulationEnvironmentProvider;
                }
            }
        }

        public bool IsSimulationEnvironmentProviderAvailable
        {
            get
            {
                lock (Syncroot)
                {
                    return IsInitialized && options.EnableSimulationEnvironmentProvider && simulationEnvironmentProvider != null;
                }
            }
        }

        public IApplicationEnvironment ApplicationEnvironment
        {
            get
            {
                lock (Syncroot)
                {
                    CheckInitialized();
                    CheckEnvironmentManagerState(IsApplicationEnvironmentAvailable);
                    return applicationEnvironment;
                }
            }
        }

        public bool IsApplicationEnvironmentAvailable
        {
            get
            {
                lock (Syncroot)
                {
                    return IsInitialized && options.EnableApplicationEnvironmentProvider && applicationEnvironment != null;
                }
            }
        }

        public IApplicationInformation ApplicationInformation
        {
            get
            {
                lock (Syncroot)
                {
                    CheckInitialized();
                    CheckEnvironmentManagerState(IsApplicationInformationAvailable);
                    return applicationInformation;
                }
            }
        }

        public bool IsApplicationInformationAvailable
        {
            get
            {
                lock (Syncroot)
                {
                    return IsInitialized && options.EnableApplicationInformationProvider && applicationInformation != null;
                }
            }
        }

        public IEnvironmentManagerOptions Options
        {
            get
            {
                lock (Syncroot)
                {
                    // Returns null once initialized, so callers can reach the options only before
                    // Initialize runs.
                    return isInitialized ? null : options;
                }
            }
        }

        public bool HasOptions
        {
            get
            {
                lock (Syncroot)
                {
                    // True only before initialization and when an options object exists.
                    return !IsInitialized && options != null;
                }
            }
        }

        public bool IsInitialized
        {
            get
            {
                lock (Syncroot)
                {
                    return isInitialized;
                }
            }

            private set
            {
                lock (Syncroot)
                {
                    isInitialized = value;
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentManager"/> class.
        /// </summary>
        private EnvironmentManager()
        {
            // The shared default options object is reset here, so values set on it before the
            // singleton was first created are discarded.
            options = EnvironmentManagerOptions.Default;
            options.ResetToDefault();
        }

        #endregion

        #region Public Methods

        public bool Initialize()
        {
            // A call on an initialized manager skips all work and returns true.
            if (!IsInitialized)
            {
                lock (Syncroot)
                {
                    try
                    {
                        applicationInformation = Internal.ApplicationConfigurationServices.ApplicationInformation.Instance;
                        applicationEnvironment = Internal.ApplicationConfigurationServices.ApplicationEnvironment.Instance;
                        simulationEnvironmentProvider = Internal.SimulationEnvironment.SimulationEnvironmentProvider.Instance;
                        // Null when EnableInstallationSetInformationProvider is off. It throws
                        // EnvironmentManagerException when the installation set cannot be read,
                        // and that reaches the catch below.
                        installationContext = InstallationInformationProvider.Instance;
                        // Catches its own exceptions and only writes them to console output, so a
                        // failed Path setup does not stop initialization.
                        InitializeEnvironment();
                    }
                    catch (Exception exception)
                    {
                        ErrorLogger.Default.HandleException(exception);
                        // A provider failure is logged and rethrown, leaving isInitialized false,
                        // although fields assigned before the failure stay set.
                        throw;
                    }
                    // The message text is built from the product version, so it is only sent when
                    // installation information exists.
                    if (installationContext != null)
                    {
                        var efectiveProductVersion = installationContext.CurrentProduct.EffectiveProductVersion;
                        // Produces "<maintenance version> (Version <version>)" from the effective
                        // product version.
                        string message = string.Format("{0} (Version {1})", efectiveProductVersion.GetApplicationMaintenanceVersion(), efectiveProductVersion.ToVersion());
                        OffSimMessageForwarder.Submit(new EnvironmentManagerInitializationCompletedMessage(message), OffSimMessageType.NonTraceMessage);
                    }
                    // Set last so the provider getters keep rejecting access until every step
                    // above has succeeded.
                    IsInitialized = true;
                }
            }
            // Success yields true; failure surfaces as an exception rather than false.
            return IsInitialized;
        }
        #endregion

        /// <summary>
        /// Closes all handles on file system content.
        /// </summary>
        public void Shutdown()
        {
            // Calling Shutdown on a manager that is not initialized does nothing.
            if (IsInitialized)
            {
                lock (Syncroot)
                {
                    // Clearing the static singletons makes the next Initialize build fresh
                    // provider instances.
                    Internal.ApplicationConfigurationServices.ApplicationEnvironment.ResetInstance();
                    Internal.ApplicationConfigurationServices.ApplicationInformation.ResetInstance();
                    InstallationInformationProvider.ResetInstance();
                    Internal.SimulationEnvironment.SimulationEnvironmentProvider.ResetInstance();
                    // These helpers must run before the fields and IsInitialized are cleared,
                    // because their availability checks and the getters they use require both.
                    ShutDownSimulationEnvironmentManagement();
                    ShutDownApplicationInformation();
                    ShutDownApplicationEnvironment();
                    applicationEnvironment = null;
                    applicationInformation = null;
                    simulationEnvironmentProvider = null;
                    installationContext = null;
                    IsInitialized = false;
                }
            }
        }

        /// <summary>
        /// Reads the shared ErrorLogger.Default, which also holds errors logged by the providers
        /// and by the check helpers in this class.
        /// </summary>
        public string GetRecentErrors()
        {
            lock (Syncroot)
            {
                return ErrorLogger.Default.ErrorMessages;
            }    
        }

        public bool HasErrors()
        {
            lock (Syncroot)
            {
                // Whitespace-only error text counts as no errors.
                return !String.IsNullOrWhiteSpace(ErrorLogger.Default.ErrorMessages);
            }
        }

        public void ClearRecentErrors()
        {
            lock (Syncroot)
            {
                ErrorLogger.Default.ClearErrorMessages();
            }
        }

        /// <summary>
        /// Lets providers validate their own state: a false condition formats componentName into
        /// the resource message, logs the exception and throws it.
        /// </summary>
        internal static void ThrowExceptionIfFalse(String componentName, Boolean condition)
        {
            if (!condition)
            {
                Exception exception = new EnvironmentManagerException(string.Format(Resources.EnvironmentManager_ThrowExceptionIfFalse_IllegalComponentState, componentName));
                ErrorLogger.Default.HandleException(exception);
                throw exception;
            }
        }

        internal static String GetProductUniqueName()
        {
            String productUniqueName = ConfigurationManager.AppSettings[ProductUniqueNameAppSettingsName];
            if (string.IsNullOrWhiteSpace(productUniqueName))
            {
                productUniqueName = Resources.ApplicationName;
            }
            return productUniqueName;
        }

        /// <summary>
        /// Logs and throws EnvironmentManagerException when Initialize has not completed.
        /// </summary>
        private void CheckInitialized()
        {
            lock (Syncroot)
            {
                if (!IsInitialized)
                {
                    Exception exception = new EnvironmentManagerException(Resources.EnvironmentManager_CheckInitialized_Error);
                    ErrorLogger.Default.HandleException(exception);
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Receives an already evaluated availability flag and throws the configuration error when
        /// it is false.
        /// </summary>
        private void CheckEnvironmentManagerState(Boolean configurationValue)
        {
            lock (Syncroot)
            {
                if (!configurationValue)
                {
                    Exception exception = new EnvironmentManagerException(Resources.EnvironmentManager_CheckConfiguration_Error);
                    ErrorLogger.Default.HandleException(exception);
                    throw exception;
                }
            }
        }

        private void InitializeEnvironment()
        {
            try
            {
                string path;
                string sPath = string.Empty;

                // The loop finds the actual spelling of the Path key, so SetEnvironmentVariable
                // later updates that entry.
                System.Collections.IDictionary envVariables = Environment.GetEnvironmentVariables();

                foreach (string key in envVariables.Keys)
                {
                    if (key.ToLower() == PathVariableName.ToLower())
                    {
                        sPath = key;
                        break;
                    }
                }

                // The target modules directory is derived from SimulatorCore.TsmRoot; both the Bin
                // and SimEngine paths below hang off it.
                var targetModulesDirectory = TargetModulesDirectoryAccess.GetInstance(SimulatorCore.TsmRoot);

                var binaryDirectory = new BinaryDirectoryAccess(targetModulesDirectory);

                if (sPath != string.Empty)
                {
                    path = Environment.GetEnvironmentVariable(sPath);
                    // Prepends the Bin directory, so its binaries are found first; for example, an
                    // existing value "A;B" becomes "<Bin>;A;B" on Windows.
                    path = binaryDirectory.FullPath + Path.PathSeparator + path;
                }
                else
                {
                    // With no Path variable present, a new one named "Path" is created holding
                    // only the Bin directory.
                    path = binaryDirectory.FullPath;
                    sPath = PathVariableName;
                }

                // The two-argument SetEnvironmentVariable changes only the current process
                // environment.
                Environment.SetEnvironmentVariable(sPath, path);

                var simEngineDirectory = new SimEngineDirectoryAccess(targetModulesDirectory);
                string binaryDirectoryShortPathName = PathNameConverter.ToShortPathName(simEngineDirectory.Bin.FullPath, true);
                Environment.SetEnvironmentVariable(TlLoaderRootEnvVariableName, binaryDirectoryShortPathName);
            }
            catch(Exception exception)
            {
                // Any failure here is swallowed after two console lines, so Initialize continues.
                SimulatorOutput.WriteLine("EnvironmentManager", "InitializeEnvironment(): Exception occurred during start-up of the SimulatorKernel.", OutputMode.Console);
                SimulatorOutput.WriteLine("EnvironmentManager", exception.Message, OutputMode.Console);
            }
        }

        private void ShutDownSimulationEnvironmentManagement()
        {   
            if (IsSimulationEnvironmentProviderAvailable)
            {
                // Runs only when the provider is available, so a disabled or missing provider is
                // skipped instead of throwing.
                simulationEnvironmentProvider.LeaveAllEnvironments();
            }
        }

        private void ShutDownApplicationInformation()
        {
            // Dispose application configuration information
            if (IsApplicationInformationAvailable)
            {
                // Goes through the public getter, which rechecks initialization and availability
                // under the lock; providers that do not implement IDisposable are left as they
                // are.
                if (ApplicationInformation is IDisposable)
                {
                    ((IDisposable)ApplicationInformation).Dispose();
                }
            }
        }

        private void ShutDownApplicationEnvironment()
        {
            if (IsApplicationEnvironmentAvailable)
            {
                // Mirrors ShutDownApplicationInformation for the application environment provider.
                if (ApplicationEnvironment is IDisposable)
                {
                    ((IDisposable)ApplicationEnvironment).Dispose();
                }
            }
        }

        #region Nested classes

        /// <summary>
        /// A directory named "Bin" below the given parent, used under both the target modules and
        /// SimEngine directories.
        /// </summary>
        private class BinaryDirectoryAccess : DirectoryAccess
        {
            private const string DirectoryName = "Bin";

            public BinaryDirectoryAccess(DirectoryAccess parentDirectory)
                : base(DirectoryName, parentDirectory)
            {
            }
        }

        /// <summary>
        /// The "SimEngine" directory below the target modules directory; its constructor creates
        /// the Bin child that supplies TLLOADER_ROOT.
        /// </summary>
        private class SimEngineDirectoryAccess : DirectoryAccess
        {
            private const string DirectoryName = "SimEngine";

            public readonly BinaryDirectoryAccess Bin;

            public SimEngineDirectoryAccess(TargetModulesDirectoryAccess parentDirectory)
                : base(DirectoryName, parentDirectory)
            {
                this.Bin = new BinaryDirectoryAccess(this);
            }
        }
        #endregion
    }


}
