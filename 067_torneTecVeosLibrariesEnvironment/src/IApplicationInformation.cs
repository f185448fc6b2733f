namespace torneTec.Veos.Libraries.EnvironmentManager
{
    using System;

    /// <summary>
    /// Provides access to information used by all applications, such as names and version information.
    /// </summary>
    public interface IApplicationInformation
    {
        /// <summary>
        /// Gets the application version number.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        Version ApplicationVersion { get; }

        /// <summary>
        /// Gets the application version number as a double representation of the version.
        /// </summary>
        /// <value>
        /// The application version passed in double format.
        /// </value>
        double ApplicationVersionAsDouble { get; }

        /// <summary>
        /// Gets or sets the application's human readable name.
        /// </summary>
        /// <value>
        /// The application's readable name.
        /// </value>
        string ApplicationReadableName { get; set; }

        /// <summary>
        /// Gets the application's name.
        /// </summary>
        /// <value>
        /// The application name for the current application.
        /// </value>
        string ApplicationName { get; }

        /// <summary>
        /// Gets the vendor responsible for the bundle containing this application.
        /// </summary>
        /// <value>
        /// The vendor's name.
        /// </value>
        string Vendor { get; }

        /// <summary>
        /// Gets the copyright to this application.
        /// </summary>
        /// <value>
        /// Copyright of the Product, as specified in the OT PLS.
        /// </value>
        string Copyright { get; }

        /// <summary>
        /// Gets the application version number as coded string.
        /// </summary>
        /// <value>
        /// The application version.
        /// </value>
        string ApplicationVersionAsString { get; }

        /// <summary>
        /// Returns a short version of the vendors name.
        /// Returns "torneTec" for all torneTec applications.
        /// </summary>
        /// <returns>The vendor's short name.</returns>
        string GetVendorsShortName();
    }
}
