using System.Collections.Generic;
using System.Linq;
using System.IO;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface representing a .pdesc file.
    /// </summary>
    public interface IPlatformDescriptionXmlDocument
    {
        /// <summary>
        /// The document's file path. May be an url.
        /// </summary>
        string XmlFile { get; set; }

        /// <summary>
        /// XML Comments.
        /// </summary>
        IList<string> Comments { get; }

        /// <summary>
        /// XML Processing instructions of the .pdesc
        /// </summary>
        IDictionary<string, string> ProcessingInstructions { get; }

        /// <summary>
        /// The document's root element.
        /// </summary>
        IPlatformDescriptionRootElement RootElement { get; set; }

        /// <summary>
        /// Schema descriptor holding schema resources, namespaces and formats of the .pdesc file.
        /// </summary>
        ISchemaDescriptor SchemaDescriptor { get; set; }

        /// <summary>
        /// Validator to use for write / read / validate operations.
        /// </summary>
        IValidator Validator { get; }

        /// <summary>
        /// Writes the document as .pdesc file to the file specified by the document's XmlFile property.
        /// </summary>
        void WriteXmlFile();

        /// <summary>
        /// Writes the document to the specified stream.
        /// </summary>
        /// <param name="outputStream">The stream to write the data to.</param>
        void WriteXmlStream(Stream outputStream);


        /// <summary>
        /// Returns the specified element as Xml string.
        /// </summary>
        /// <param name="element">The element to be formatted.</param>
        /// <param name="elementName">The root element's name.</param>
        /// <returns>Xml formatted element.</returns>
        string WriteXmlString(IPlatformDescriptionObject element, string elementName);

        /// <summary>
        /// Reads the .pdesc file specified by the document's XmlFile property.
        /// </summary>
        void ReadXmlFile();

        /// <summary>
        /// Reads the document from the specified input stream.
        /// </summary>
        /// <param name="inputStream">The stream holding .pdesc data.</param>
        void ReadXmlStream(Stream inputStream);

        /// <summary>
        /// Validates the .pdesc file specified by the document's XmlFile property. (File version)
        /// </summary>
        /// <param name="validationLogFile">File path of the validation log file. The file will be overwritten if it already exists. Specify an empty string if you do not want to write a log file.</param>
        /// <returns>true: validation succeeded, no errors; false: validation failed, at least one error.</returns>
        bool ValidateXmlFile(string validationLogFile);

        /// <summary>
        /// Validates the document from the specified input stream. (Stream version)
        /// </summary>
        /// <param name="inputStream">The stream holding .pdesc data.</param>
        /// <param name="validationLogFile">File path of the validation log file. The file will be overwritten if it already exists. Specify an empty string if you do not want to create a log file.</param>
        /// <returns>true: validation succeeded, no errors; false: validation failed, at least one error.</returns>
        bool ValidateXmlStream(Stream inputStream, string validationLogFile);

        /// <summary>
        /// Reads the document's file meta data, e.g. the xsi:schemaLocation.
        /// </summary>
        void PreLoadXmlFile();

        /// <summary>
        /// Reads the document's file meta data, e.g. the xsi:schemaLocation.
        /// </summary>
        void PreLoadXmlStream(Stream inputStream);

        /// <summary>
        /// Copies the document to the specified target document.
        /// </summary>
        /// <param name="targetPlatformDescriptionXmlDocument">The document to be overwritten with src.</param>
        void CopyTo(IPlatformDescriptionXmlDocument targetPlatformDescriptionXmlDocument);
    }
}
