namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    using System;

    /// <summary>
    /// Provides information from the installation configuration files.
    /// </summary>
    internal interface IInstallationInformationParser
    {
        /// <summary>
        /// Gets or sets the current installation Information File.
        /// </summary>
        /// <value>
        /// The full path of the source file for the current installation set instance.
        /// </value>
        /// <remarks>
        /// In case of CMOD applications, the "SystemSet" file must be provided from outside.
        /// </remarks>
        string InstallationConfigurationFile { get; set; }

        /// <summary>
        /// Gets or sets the installation configuration schema.
        /// </summary>
        /// <value>
        /// The full path of the source file describing the schema of the installation configuration file.
        /// </value>
        /// <remarks>
        /// This will be the same for all torneTec products. When empty, the parser tries to detect the information itself.
        /// </remarks>
        string InstallationConfigurationSchema { get; set; }

        /// <summary>
        /// Gets the installation unique identifier.
        /// </summary>
        /// <returns>
        /// The installation unique id. Null if an error occurred.
        /// </returns>
        Guid GetInstallationUniqueId();

        /// <summary>
        /// Gets the product context.
        /// </summary>
        /// <returns>
        /// A new <see cref="IProduct"/> object or null if no such object could be created.
        /// </returns>
        IProduct GetProductContext();
    }
}
