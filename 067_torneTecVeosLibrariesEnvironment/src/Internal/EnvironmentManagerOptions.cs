using System;
using torneTec.Veos.Libraries.EnvironmentManager.Exceptions;
using torneTec.Veos.Libraries.EnvironmentManager.Properties;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal
{
    /// <summary>
    /// This class is used to select environment manager providers to be used during installation and execution time.
    /// </summary>
    internal class EnvironmentManagerOptions : IEnvironmentManagerOptions
    {
        #region Private Members
        /// <summary>
        /// This member signals whether to enable the simulation environment information provider.
        /// </summary>
        private bool enableSimulationEnvironmentProvider;

        /// <summary>
        /// This member signals whether to enable the installation set information provider or not.
        /// </summary>
        private bool enableInstallationSetInformationProvider;

        /// <summary>
        /// This member signals whether to load the application information data or not.
        /// </summary>
        private bool enableApplicationInformationProvider;

        /// <summary>
        /// This member signals whether ton load the application environment data or not.
        /// </summary>
        private bool enableApplicationEnvironmentProvider;
        #endregion

        #region Singleton Implementation
        /// <summary>
        /// This member depicts the (singleton) instance of the options themselves.
        /// </summary>
        private static IEnvironmentManagerOptions singletonInstance = null;
        private static readonly object SingletonInstanceSyncroot = new Object();
        #endregion

        #region IEnvironmentManagerOptions Members And Default Singleton Instance
        /// <summary>
        /// This method gets and sets whether the simulation environment provider is instantiated or not.
        /// </summary>
        public bool EnableSimulationEnvironmentProvider
        {
            get
            {
                return enableSimulationEnvironmentProvider;
            }

            set
            {
                // The simulation environment provider depends on the installation set information provider
                // to parse necessary information for simulation environment creation.
                enableSimulationEnvironmentProvider = value;

                // Enabling the simulation environment provider also enables the installation set
                // provider it depends on.
                if (enableSimulationEnvironmentProvider)
                {
                    EnableInstallationSetInformationProvider = true;
                }
            }
        }

        /// <summary>
        /// This member gets and sets whether the installation set information provider is available or not.
        /// 
        /// If the installation set information data is not loaded, then no other information(s) is available.
        /// </summary>
        public bool EnableInstallationSetInformationProvider
        {
            get
            {
                return enableInstallationSetInformationProvider;
            }

            set
            {
                // Disabling the simulation set information also suppresses 
                // the 'Application' and 'Simulation Environment' providers from loading.
                enableInstallationSetInformationProvider = value;
                
                // Disabling the installation set provider turns off both dependent providers. The
                // setters call each other, but the recursion ends because those setters only call
                // back when enabling.
                if (!enableInstallationSetInformationProvider)
                {
                    EnableApplicationEnvironmentProvider = false;
                    // The application information provider is deliberately left as it is; only the
                    // two dependent providers are switched off.
                    EnableSimulationEnvironmentProvider = false;
                }
            }
        }

        /// <summary>
        /// This method gets and sets whether application environment services shall be available or not.
        /// </summary>
        public bool EnableApplicationInformationProvider
        {
            get
            {
                return enableApplicationInformationProvider;
            }

            set
            {
                enableApplicationInformationProvider = value;
            }
        }

        /// <summary>
        /// This method gets and sets whether the application environment providers shall be instantiated or not.
        /// </summary>
        public bool EnableApplicationEnvironmentProvider
        {
            get
            {
                return enableApplicationEnvironmentProvider;
            }

            set
            {
                // The application environment provider depends on the 'Simulation Environment'
                // provider to parse the simulation environment information from installation
                // and simulation set information parsers.
                enableApplicationEnvironmentProvider = value;

                // Enabling the application environment provider also enables the simulation environment
                // provider it depends on, which in turn enables the installation set provider.
                if (enableApplicationEnvironmentProvider)
                {
                    EnableSimulationEnvironmentProvider = true;
                }
            }
        }

        /// <summary>
        /// Gets the default singleton instance of the options themselves.
        /// </summary>
        public static IEnvironmentManagerOptions Default 
        { 
            get 
            {
                // The lock covers only creation; the returned options object itself has no locking
                // on its setters.
                lock(SingletonInstanceSyncroot)
                {
                    if (singletonInstance == null)
                    {
                        singletonInstance = new EnvironmentManagerOptions();
                    }
                }

                return singletonInstance;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initializes a new private instance of the EnvironmentManagerOptions class with default values.
        /// </summary>
        private EnvironmentManagerOptions()
        {
            // Every provider is on by default.
            InitInstanceWithDefaultValues();
        }

        /// <summary>
        /// Resets all preferences to default values
        /// </summary>
        public void ResetToDefault()
        {
            // Resets the fields directly, bypassing the dependency logic in the setters, which is
            // consistent here because every provider is set to true.
            InitInstanceWithDefaultValues();
        }

        /// <summary>
        /// This method determines whether expected configuration whether providers have been setup
        /// as expected.
        /// </summary>
        /// <param name="configurationValue">Boolean value of the expected environment manager configuration.</param>
        internal static void CheckConfiguration(bool configurationValue)
        {
            if (!configurationValue)
            {
                var exceptionToThrow = new EnvironmentManagerException(Resources.EnvironmentManager_CheckConfiguration_Error);
                // The error is recorded and forwarded to the log file before it is thrown, so it
                // is kept even if a caller swallows the exception.
                ErrorLogger.Default.HandleException(exceptionToThrow);

                throw exceptionToThrow;
            }
        }

        /// <summary>
        /// Initializes this instance with default values.
        /// </summary>
        private void InitInstanceWithDefaultValues()
        {
            enableSimulationEnvironmentProvider = true;
            enableInstallationSetInformationProvider = true;
            enableApplicationInformationProvider = true;
            enableApplicationEnvironmentProvider = true;
        }
        #endregion

    }
}
