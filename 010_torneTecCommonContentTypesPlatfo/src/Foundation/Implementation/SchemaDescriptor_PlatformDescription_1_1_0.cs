using System;
using System.Xml.Schema;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// PlatformDescription 1.1.0 (torneTec Monitor Release 2025-A)
    /// The platform description format defines all available yperation specific resources 
    /// (e.g. network interfaces, available memory, raster times and variable sizes).
    /// The content format is part of the Shortcut project folder.
    /// </summary>
    public class SchemaDescriptor_PlatformDescription_1_1_0 : AbstractSchemaDescriptor
    {
        /// <summary>
        /// Describes format 1.1.0; it shares the domain namespace and namespace URL with 1.0.0,
        /// differing in schema file and resource.
        /// </summary>
        public SchemaDescriptor_PlatformDescription_1_1_0()
            : base()
        {
            FormatVersion = "1.1.0";
            this.SchemaFile = "PlatformDescription_1-1-0.xsd";
            this.DomainClassesNamespace = "torneTec.Common.ContentTypes.PlatformDescription.V1";
            this.NamespaceUrl = "http://www.tornetec.com/xml/PlatformDescription/V1";
            this.NamespacePrefix = String.Empty;
            // Embedded resource name; it must match the manifest name in the assembly for schema
            // loading to find it.
            this.SchemaResources.Add("torneTec.Common.ContentTypes.PlatformDescription.Resources.PlatformDescription_1-1-0.xsd");
        }
    }
}
