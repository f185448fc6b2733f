using System.Xml.Linq;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;
using Microsoft.Extensions.Logging;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO
{
    /// <summary>
    /// SSD reader
    /// </summary>
    internal class SsdReader : ISsdReader
    {
        private readonly ILogger<SsdReader> logger;
        /// <summary>
        /// ctor
        /// </summary>
        public SsdReader(ILogger<SsdReader> logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Read SSD from a stream to a node
        /// </summary>
        /// <param name="stream">stream to read</param>
        /// <returns>The root SSD node</returns>
        public SsdNode? ReadToSsdNode(Stream stream)
        {
            // Whitespace is preserved on load, though only element names and attribute values
            // reach the node; text content is not copied.
            var doc = XDocument.Load(stream, LoadOptions.PreserveWhitespace);
            var rootElement = doc.Root;
            // An empty stream normally throws from Load instead of giving a null root, so this
            // branch returns null only when the document has no root element.
            if (rootElement == null)
            {
                logger.LogWarning(Resources.Reader_NoXMLInStream);
                return null;
            }

            return ToSsdNode(rootElement);
        }

        /// <summary>
        /// Read an XML element to a node
        /// </summary>
        /// <param name="element">Element to be read</param>
        /// <returns>Read node</returns>
        private SsdNode ToSsdNode(XElement element)
        {
            // Only the local name is kept, so elements from different namespaces with the same
            // local name give identical tags.
            SsdNode node = new SsdNode
            {
                Tag = element.Name.LocalName,
            };

            // Children are visited in document order, so the node's child list keeps the XML
            // order.
            foreach (var childNode in element.Elements())
            {
                node.Children.Add(ToSsdNode(childNode));
            }

            foreach (var attribute in element.Attributes())
            {
                logger.LogInformation(string.Format(Resources.Reader_AddAttributeToSsdNode,
                    attribute.Name.LocalName, attribute.Value));
                // Dictionary-style Add throws on a duplicate key, so two attributes that share a
                // local name but differ in namespace will fail here.
                node.Attributes.Add(attribute.Name.LocalName, attribute.Value);
            }

            return node;
        }
    }
}
