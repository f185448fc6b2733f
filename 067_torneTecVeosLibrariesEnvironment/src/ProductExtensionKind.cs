namespace torneTec.Veos.Libraries.EnvironmentManager
{
    /// <summary>
    /// All kinds of product extensions.
    /// </summary>
    public enum ProductExtensionKind
    {
        /// <summary>
        /// Base product.
        /// </summary>
        None = 0,

        /// <summary>
        /// Hotfix product extension.
        /// </summary>
        Hotfix,

        /// <summary>
        /// Patch product extension.
        /// </summary>
        Patch
    }
}
