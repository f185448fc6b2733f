using System.Xml;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// Interface to mark classes as serializable to xml
    /// </summary>
    public interface IXmlFormat
    {
        /// <summary>
        /// Writes the attributes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        void WriteAttributesAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Writes the elements as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        void WriteElementsAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Writes this instance as Xml.
        /// </summary>
        void WriteAsXml(XmlWriter xmlWriter);

        /// <summary>
        /// Reads the attributes from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        void ReadFromXml(XmlReader xmlReader);
    }
}
