namespace torneTec.Veos.Libraries.EnvironmentManager
{
    using System;

    /// <summary>
    /// Provides a product's effective version (version including product extensions).
    /// </summary>
    public interface IProductVersion
    {
        /// <summary>
        /// Gets the version part of this instance (normally the first number).
        /// </summary>
        /// <value>
        /// The product's main (major) version, like 2017 for VEOS.
        /// </value>
        uint MajorVersionPart { get; }

        /// <summary>
        /// Gets the minor part of this instance.
        /// </summary>
        /// <value>
        /// The product release version, like "2-B" for VEOS.
        /// </value>
        uint MinorVersionPart { get; }

        /// <summary>
        /// Gets the maintenance version part.
        /// </summary>
        /// <value>
        /// The maintenance version value (seldom used).
        /// </value>
        uint MaintenanceVersionPart { get; }

        /// <summary>
        /// Gets the build version part.
        /// </summary>
        /// <value>
        /// The build version value (normally 4 digits, starting with 0001).
        /// </value>
        uint BuildVersionPart { get; }

        /// <summary>
        /// Gets a value indicating whether a product is patched.
        /// </summary>
        /// <value>
        /// The patch level.
        /// </value>
        uint PatchLevel { get; }

        /// <summary>
        /// Gets a value indicating whether a product contains any updates beyond patches.
        /// </summary>
        /// <value>
        /// The hotfix level.
        /// </value>
        uint HotfixLevel { get; }

        /// <summary>
        /// Converts the current object into a <c>System.Version</c> object.
        /// All version parts will be converted, product extensions will be consolidated (using only the highest update part).
        /// </summary>
        /// <returns>
        /// <c>System.Version</c> compatible version number of the current instance.
        /// </returns>
        Version ToVersion();

        /// <summary>
        /// Converts the applications maintenance version.
        /// </summary>
        /// <returns>
        /// A string that contains the patch and hotfix number, separated by a hyphen.
        /// </returns>
        string GetApplicationMaintenanceVersion();
    }
}
