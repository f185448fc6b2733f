/*
 * Moves a loaded XIL document to the 2.2.0 namespace by setting xmlns on its root element in
 * place; each method returns the same XmlDocument the constructor received.
 */
using System.Xml;

namespace torneTec.Common.XilMappingHandler.Migration
{
    internal class Migrator
    {
        private XmlElement xmlRootElement;
        private XmlDocument xmlDocument;
        private readonly System.Version version;

        internal Migrator(XmlDocument theXmlDocument, XmlElement theXmlRootElement, System.Version theVersion)
        {
            xmlRootElement = theXmlRootElement;
            xmlDocument = theXmlDocument;
            version = theVersion;
        }

        internal XmlDocument MigrateMapping()
        {
            // SetAttribute overwrites any existing xmlns value; only the root element's attribute
            // changes.
            xmlRootElement.SetAttribute("xmlns", "http://www.asam.net/XIL/Mapping/2.2.0");
            return xmlDocument;
        }

        internal XmlDocument MigrateFrameworkConfiguration()
        {
            xmlRootElement.SetAttribute("xmlns", "http://www.asam.net/XIL/FrameworkConfiguration/2.2.0");
            return xmlDocument;
        }
    }
}
