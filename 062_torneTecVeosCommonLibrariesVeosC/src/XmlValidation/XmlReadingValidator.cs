using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.Veos.Common.Libraries.VeosCore.XmlValidation
{
    /// <summary>
    /// Reads an XML file while checking it against a schema set; a file that breaks the schema
    /// throws an <see cref="XmlSchemaValidationException"/>.
    /// </summary>
    public sealed class XmlReadingValidator
    {
        private readonly string filePath;
        private readonly XmlSchemaSet schemaSet;

        private XmlReadingValidator(string filePath, XmlSchemaSet schemaSet)
        {
            this.filePath = filePath;
            this.schemaSet = schemaSet;
        }

        public static XmlReadingValidator CreateNew(string filePath, XmlSchemaSet schemaSet)
        {
            return new XmlReadingValidator(filePath, schemaSet);
        }

        /// <summary>
        /// Deserializes the file as <typeparamref name="T"/>, validating it while it is read.
        /// </summary>
        public T DeserializeValidated<T>()
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemaSet };
            settings.ValidationEventHandler += (sender, args) =>
            {
                if (args.Severity == XmlSeverityType.Error)
                {
                    throw args.Exception;
                }
            };

            using (var reader = XmlReader.Create(filePath, settings))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
