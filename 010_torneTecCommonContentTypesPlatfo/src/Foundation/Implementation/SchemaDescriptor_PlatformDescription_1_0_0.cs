using System;
using System.Xml.Schema;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// PlatformDescription 1.0.0 (torneTec Monitor Release 2019-B)
    /// The platform description format defines all available yperation specific resources 
    /// (e.g. network interfaces, available memory, raster times and variable sizes).
    /// The content format is part of the Shortcut project folder.
    /// </summary>
    public class SchemaDescriptor_PlatformDescription_1_0_0 : AbstractSchemaDescriptor
    {
        /// <summary>
        /// Describes format 1.0.0; the shared namespace means IsApplicable accepts the same
        /// elements as 1.1.0.
        /// </summary>
        public SchemaDescriptor_PlatformDescription_1_0_0()
            : base()
        {
            FormatVersion = "1.0.0";
            this.SchemaFile = "PlatformDescription_1-0-0.xsd";
            this.DomainClassesNamespace = "torneTec.Common.ContentTypes.PlatformDescription.V1";
            this.NamespaceUrl = "http://www.tornetec.com/xml/PlatformDescription/V1";
            this.NamespacePrefix = String.Empty;
            // Embedded resource name; it must match the manifest name in the assembly.
            this.SchemaResources.Add("torneTec.Common.ContentTypes.PlatformDescription.Resources.PlatformDescription_1-0-0.xsd");
        }
    }
}
