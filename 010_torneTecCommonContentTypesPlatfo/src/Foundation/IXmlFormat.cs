using System.Linq;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface to represent elements of a type inheriting from AnyElement in an XML representation (object tree) and being derived by implementing classes.
    /// Serves to wrap an XML object tree (serialize and deserialize the XML).
    /// </summary>
    public interface IXmlFormat
    {
        /// <summary>
        /// Writes the attributes of an element to XML.
        /// </summary>
        void WriteAttributesAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Writes the elements of an element to XML.
        /// </summary>
        void WriteElementsAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Writes an element to XML, including the start element and the end element.
        /// </summary>
        void WriteAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Reads the attributes of an element from XML.
        /// </summary>
        void ReadAttributesFromXml(XmlReader xmlReader);

        /// <summary>
        /// Reads the elements of an element from XML.
        /// </summary>
        void ReadElementsFromXml(XmlReader xmlReader);

        /// <summary>
        /// Reads an element from XML, including the start element and the end element.
        /// </summary>
        void ReadFromXml(XmlReader xmlReader);
    }
}
