using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Schema;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Descriptor describing a model API schema.
    /// </summary>
    public interface ISchemaDescriptor : IComparable
    {
        /// <summary>
        /// The .pdesc file standard version.
        /// </summary>
        string FormatVersion { get; }

        /// <summary>
        /// The .NET namespace containing .pdesc model API object wrapper classes.
        /// </summary>
        string DomainClassesNamespace { get; }

        /// <summary>
        /// The namespace prefix as used in the .pdesc file.
        /// </summary>
        string NamespacePrefix { get; set; }

        /// <summary>
        /// The namespace URL as used in the .pdesc file.
        /// </summary>
        string NamespaceUrl { get; set; }

        /// <summary>
        /// The file path to the .pdesc file schema.
        /// </summary>
        string SchemaFile { get; set; }

        /// <summary>
        /// Contains all file paths the schema depends on, e.g. those of imported (.pdesc or .domain) and included (.xsd) files.
        /// </summary>
        IList<string> SchemaResources { get; }

        /// <summary>
        /// The encoding indicated in the .pdesc file by the "?xml ..." processing instruction.
        /// </summary>
        Encoding XmlEncoding { get; set; }

        /// <summary>
        /// The setting of "standalone" of "?xml ..." processing instruction or empty in case not specified. Should be "yes" or "no" in lower case letters.
        /// </summary>
        string XmlStandalone { get; set; }

        /// <summary>
        /// Creates an instance of the model's document root element.
        /// </summary>
        /// <returns>The model's document root element</returns>
        IPlatformDescriptionRootElement CreateRootElement();

        /// <summary>
        /// Checks if this schema descriptor is applicable for the specified element.
        /// </summary>
        /// <param name="element">The element to be checked.</param>
        /// <returns>True if applicable.</returns>
        bool IsApplicable(IPlatformDescriptionObjectBase element);

        /// <summary>
        /// Returns a copy of the instance.
        /// </summary>
        /// <returns>An independed instance of the schema descriptor.</returns>
        ISchemaDescriptor Copy();

        /// <summary>
        /// Returns the compiled schema with all includes and imports.
        /// </summary>
        /// <param name="onSchemaValidationEvent">Method to be called when schema validation issues occur.</param>
        /// <returns>An instance of the fully resolved and compiled schema.</returns>
        XmlSchemaSet GetCompiledXmlSchemaSet(ValidationEventHandler onSchemaValidationEvent);

        /// <summary>
        /// Sets the schema descriptor instance as global instance, which is currently under serialization, so that core objects may access namespace URL setting.
        /// Has no effect until namespace specific IXmlFormatHelpers interface has been implemented by the relevant core objects (port, bus, network etc. instances).
        /// </summary>
        void SetGlobalNamespaceUrl();

        /// <summary>
        /// Resets the global schema descriptor instance.
        /// </summary>
        void ResetGlobalNamespaceUrl();
    }
}
