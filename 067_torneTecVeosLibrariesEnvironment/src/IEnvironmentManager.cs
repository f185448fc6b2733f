namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Manages environment information, such as installation sets, simulation environments and directories.
    /// </summary>
    public interface IEnvironmentManager
    {
        /// <summary>
        /// Gets the active installation set.
        /// </summary>
        /// <value>
        /// The control interface of the active instance of the ISC_Instance object.
        /// </value>
        IInstallationInformation InstallationContext { get; }

        /// <summary>
        /// Gets a value indicating whether an installation context information provider is available.
        /// </summary>
        /// <value>
        /// <c>true</c> if the installation context information is available, otherwise <c>false</c>.
        /// </value>
        bool IsInstallationContextAvailable { get; }

        /// <summary>
        /// Gets the active simulation environment provider.
        /// </summary>
        /// <value>
        /// The SimulationEnvironmentProvider.
        /// </value>
        ISimulationEnvironmentController SimulationEnvironmentProvider { get; }

        /// <summary>
        /// Gets a value indicating whether a simulation environment provider is available.
        /// </summary>
        /// <value>
        /// <c>true</c> if the simulation environment provider is available, otherwise <c>false</c>.
        /// </value>
        bool IsSimulationEnvironmentProviderAvailable { get; }

        /// <summary>
        /// Gets the application environment provider.
        /// </summary>
        /// <value>
        /// The ApplicationEnvironment.
        /// </value>
        IApplicationEnvironment ApplicationEnvironment { get; }

        /// <summary>
        /// Gets an instance of <see cref="IApplicationEnvironment"/> with information about the application.
        /// </summary>
        /// <value>
        ///   <c>true</c> if a default applicationEnvironment could be created; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// The information can be created in the default context or through the application specific manager.
        /// </remarks>
        bool IsApplicationEnvironmentAvailable { get; }

        /// <summary>
        /// Gets the application information provider.
        /// </summary>
        /// <value>
        /// The ApplicationInformation.
        /// </value>
        IApplicationInformation ApplicationInformation { get; }

        /// <summary>
        /// Gets an instance of <see cref="IApplicationInformation"/> with application specific information.
        /// The information contained cannot be modified in the given setting. The version number retrieved is the current version loaded into memory (hotfixes possible)
        /// </summary>
        /// <value>
        ///   <c>true</c> if a default applicationinformation could be created; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// The information can be created in the default context or through the application specific manager.
        /// </remarks>
        bool IsApplicationInformationAvailable { get; }

        /// <summary>
        /// Gets an instance of <see cref="IEnvironmentManagerOptions"/> with options concerning the initialization of the environment manager.
        /// </summary>
        /// <value>
        /// <c>true</c> if options could be created; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// Reasons for not creating the options may be inherited.
        /// </remarks>
        IEnvironmentManagerOptions Options { get; }

        /// <summary>
        /// Gets a value indicating whether this objects has any options created.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has options; otherwise, <c>false</c>.
        /// </value>
        bool HasOptions { get; }

        /// <summary>
        /// Gets a value indicating whether this environment manager has been initialized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is initialized; otherwise, <c>false</c>.
        /// </value>
        bool IsInitialized { get; }

        /// <summary>
        /// Initializes the environment manager with previously set options.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the initialization was successful; otherwise, <c>false</c>.
        /// </returns>
        bool Initialize();

        /// <summary>
        /// Shuts down the EnvironmentManager and the requested components.
        /// Based on the current options, shutdown resources if necessary.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Returns a string containing information about unsuccessful acess by singletons.
        /// </summary>
        /// <returns>Logfile of component usage.</returns>
        string GetRecentErrors();

        /// <summary>
        /// Returns a value indicating whether the environment manager has recorded error while
        /// accessing any interface.
        /// </summary>
        /// <returns>
        /// <c>True</c> if there are erroneous access recorded.
        /// </returns>
        bool HasErrors();

        /// <summary>
        /// Clears the recorded erroneous access.
        /// </summary>
        void ClearRecentErrors();
    }
}
