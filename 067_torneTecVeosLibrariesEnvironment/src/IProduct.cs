namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// Provides a description of a torneTec product (e.g. VEOS, Framework, Autonomous driving) as currently known by the installation set instance.
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// Gets the product extensions installed.
        /// </summary>
        /// <value>
        /// Product extensions installed. The array can be zero-sized.
        /// </value>
        IProductExtension[] InstallationExtensions { get; }

        /// <summary>
        /// Gets a value indicating whether this product is actually installed on the harddisk.
        /// </summary>
        /// <value>
        /// <c>true</c> if the installation directory exists and is accessible. Otherwise, <c>false</c>.
        /// </value>
        bool IsInstalled { get; }

        /// <summary>
        /// Gets the display name of this product.
        /// </summary>
        /// <value>
        /// The product's display name, for instance "Virtual Ecu Ofset Transformation".
        /// </value>
        string DisplayName { get; }

        /// <summary>
        /// Gets the unique name of this product.
        /// </summary>
        /// <value>
        /// The product's unique name, for instance "VEOS.offsim".
        /// </value>
        string UniqueName { get; }

        /// <summary>
        /// Gets the version of this product as string.
        /// This is the &lt;major&gt;.&lt;minor&gt; version information.
        /// </summary>
        /// <value>
        /// The product's version number as a string (e.g. "2017-B").
        /// </value>
        string Version { get; }

        /// <summary>
        /// Gets the description of this product.
        /// </summary>
        /// <value>
        /// The product's description, for instance "torneTec Virtual Ecu Offset Transformation".
        /// </value>
        string Description { get; }

        /// <summary>
        /// Gets the relative path of the product installation. Relative to the ProgramFiles folder or the NodeRoot (CMOD installation).
        /// </summary>
        /// <value>
        /// The relative path, for instance "torneTec\VeosBase8.7-2017B".
        /// </value>
        string RelativePath { get; }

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
        /// Gets the user who installed this product.
        /// </summary>
        /// <value>
        /// The users name that installed this product.
        /// </value>
        string User { get; }

        /// <summary>
        /// Gets the product version including product extensions.
        /// This gives information whether this product carries patches and/or hotfixes.
        /// The information on this level is only a compilation of all present extensions.
        /// </summary>
        /// <value>
        /// The highes product version known including any hotfixes and/or patches.
        /// </value>
        IProductVersion EffectiveProductVersion { get; }

        /// <summary>
        /// Returns the product extension giving the highest product version.
        /// </summary>
        /// <param name="includeHotfixes">Include hotfixes in consideration if set; otherwise, only patches will be considered.</param>
        /// <returns>
        /// The product extension with the highest ProductExtensionVersion number.
        /// null is returned when no products with proper number could be found.
        /// </returns>
        IProductExtension GetHighestProductExtension(bool includeHotfixes = true);

        /// <summary>
        /// Validates this product.
        /// This ensures that all applications have been configured correctly and security stamps could be verified.
        /// </summary>
        /// <returns>
        /// true when this product is valid, otherwise false.
        /// </returns>
        bool IsValid();
    }
}
