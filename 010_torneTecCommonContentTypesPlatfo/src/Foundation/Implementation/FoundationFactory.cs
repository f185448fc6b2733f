using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Object factory of the foundation layer (see <see cref="FoundationMain.Factory"/>): creates the
    /// document objects a host works with. Derive from it to use custom implementations.
    /// </summary>
    public class FoundationFactory
    {
        /// <summary>
        /// Creates a platform description document for the specified .pdesc file.
        /// </summary>
        /// <param name="xmlFile">File path of the document; may be null or empty for stream based use.</param>
        /// <returns>A new instance of <see cref="IPlatformDescriptionXmlDocument"/>.</returns>
        public virtual IPlatformDescriptionXmlDocument CreatePlatformDescriptionXmlDocument(string xmlFile = null)
        {
            return new PlatformDescriptionXmlDocument(xmlFile ?? string.Empty);
        }
    }
}
