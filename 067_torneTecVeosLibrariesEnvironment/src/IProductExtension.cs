namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Provides a common description of a product extension.
    /// </summary>
    public interface IProductExtension
    {
        /// <summary>
        /// Gets the type of this product extension.
        /// </summary>
        /// <value>
        /// The type of the extension as specified in the branding information, for instance "Hotfix" or "Patch".
        /// </value>
        ProductExtensionKind Type { get; }

        /// <summary>
        /// Gets the displayable version of this product extension.
        /// </summary>
        /// <value>
        /// The version as specified in the branding information, for instance "1.6" for VEOS 8.7 hotfix 6.
        /// </value>
        string Version { get; }

        /// <summary>
        /// Gets the version number of this product extension.
        /// This is used internally for ordering operations on hotfix and patch levels.
        /// </summary>
        /// <value>
        /// The product extension version number.
        /// </value>
        uint VersionNumber { get; }

        /// <summary>
        /// Gets the identifier that was used to create the hotfix or patch.
        /// </summary>
        /// <value>
        /// A string containing the hotfix or patch identifier.
        /// </value>
        string IssueId { get; }

        /// <summary>
        /// Gets the name of person that has installed this product extension.
        /// </summary>
        /// <value>
        /// The installing user's name, for instance "nobody".
        /// </value>
        string InstalledBy { get; }

        /// <summary>
        /// Gets the major version of this product.
        /// </summary>
        /// <value>
        /// The product's major version, for instance 2017.
        /// </value>
        uint MajorVersion { get; }

        /// <summary>
        /// Gets the minor version of this product.
        /// </summary>
        /// <value>
        /// The product's minor version, for instance 2 when discribing 2017-B.
        /// </value>
        uint MinorVersion { get; }

        /// <summary>
        /// Gets the maintenance version of this product.
        /// This is seldom used.
        /// </summary>
        /// <value>
        /// The product's maintenance version (mostly 0).
        /// </value>
        uint MaintenanceVersion { get; }

        /// <summary>
        /// Gets the build version of this product.
        /// This is the internal version.zero-filled to four numbers.
        /// </summary>
        /// <value>
        /// The product's build version (mostly some number between 0001 and 9999).
        /// </value>
        uint BuildVersion { get; }

        /// <summary>
        /// Gets the patch level of this product.
        /// </summary>
        /// <value>
        /// The patch level.
        /// </value>
        uint PatchLevel { get; }

        /// <summary>
        /// Gets the hotfix level of this product.
        /// </summary>
        /// <value>
        /// The hotfix level.
        /// </value>
        uint HotfixLevel { get; }
    }
}
