namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Helpers for namespace specific IXmlFormat interfaces of namespace specific core objects such as port, bus, network etc.
    /// There is one IXmlFormat interface per namespace / .pdesc model API version, e.g. IXmlFormatHelpers_V1 for the core.
    /// </summary>
    public interface IXmlFormatHelpers
    {
        /// <summary>
        /// Sets the namespace URL being stored in the schema descriptor, which is currently under serialization.
        /// </summary>
        void SetNamespaceUrl(string namespaceUrl);

        /// <summary>
        /// Gets the namespace URL.
        /// </summary>
        string GetNamespaceUrl();
    }
}
