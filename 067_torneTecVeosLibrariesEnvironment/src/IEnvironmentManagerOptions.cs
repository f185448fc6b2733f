namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Provides access to the control elements that set the initialization options of the SimulationEnvironmentManager.
    /// </summary>
    public interface IEnvironmentManagerOptions
    {
        /// <summary>
        /// Gets or sets a value indicating if the simulation environment provider should be part of the environment.
        /// </summary>
        /// <value>
        ///   <c>true</c> if simulation environment provider should be available; otherwise, <c>false</c>.
        /// </value>
        bool EnableSimulationEnvironmentProvider { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the installation set information provider should be part of the environment.
        /// </summary>
        /// <value>
        ///   <c>true</c> if installation set information provider should be available; otherwise, <c>false</c>.
        /// </value>
        bool EnableInstallationSetInformationProvider { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the application information provider should be part of the environment.
        /// </summary>
        /// <value>
        ///   <c>true</c> if application information provider should be available; otherwise, <c>false</c>.
        /// </value>
        bool EnableApplicationInformationProvider { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the application environment provider should be part of the environment.
        /// </summary>
        /// <value>
        ///   <c>true</c> if application environment provider should be available; otherwise, <c>false</c>.
        /// </value>
        bool EnableApplicationEnvironmentProvider { get; set; }

        /// <summary>
        /// Resets the options to default values.
        /// </summary>
        void ResetToDefault();
    }
}
