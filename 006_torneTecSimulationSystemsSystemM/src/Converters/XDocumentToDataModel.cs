/*
 * Builds the in-memory system structure model from a parsed SSD XML document by walking its
 * element tree depth first. TransformToSystemStructureDescription starts at the document root.
 * TransformTo picks a concrete model class from the element's full XName, namespace plus local
 * name, and hands it to AdaptData. AdaptData calls TransformTo again for each direct child and
 * adds the result to the parent. Every model object gets the same injected path navigator and its
 * own source XElement. An element whose name matches no known tag still becomes a
 * TAdditionalElement node, so no child element is left out of the tree.
 */
using Microsoft.Extensions.Logging;
using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Navigation;
using torneTec.SimulationSystems.DataModel.Attributes;
using torneTec.SimulationSystems.DataModel.Enums;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication;
using torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication.Enums;
using torneTec.SimulationSystems.DataModel.Implementation.XmlHandling;
using System.Xml.Linq;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Converters;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Converters
{
    /// <summary>
    /// Maps each XML element to exactly one ISystemDataElement. Apart from its two injected
    /// dependencies it keeps no state between calls.
    /// </summary>
    internal class XDocumentToDataModel : IXDocumentToDataModel
    {
        private readonly ILogger<XDocumentToDataModel> logger;
        /// <summary>
        /// Shared by every model object built during a conversion and passed unchanged into each
        /// constructor.
        /// </summary>
        private readonly IPathNavigator pathNavigator;

        public XDocumentToDataModel(ILogger<XDocumentToDataModel> logger, IPathNavigator pathNavigator)
        {
            this.logger = logger;
            this.pathNavigator = pathNavigator;
        }

        /// <summary>
        /// Reads an XDocument object and returns an SystemStructureDescription object.
        /// </summary>
        /// <param name="xDocument">The XDocument to read. May not be null.</param>
        /// <returns>The SystemStructureDescription object that was read from the document.</returns>
        public ISystemStructureDescription TransformToSystemStructureDescription(XDocument xDocument)
        {

            // An XDocument without a root element yields null instead of a model. A null xDocument
            // itself is not checked here and throws a NullReferenceException on this access.
            if (xDocument.Root == null)
            {
                return null;
            }

            // The whole tree is converted before the cast. If the root is not an Ssd
            // SystemStructureDescription element, the object built for it, such as a TSystem or
            // TAdditionalElement, is returned only if it implements ISystemStructureDescription.
            // Otherwise the as-cast gives null.
            return TransformTo(xDocument.Root) as ISystemStructureDescription;
        }

        /// <summary>
        /// returns new instance of element by xml
        /// (depends on type of element)
        /// </summary>
        /// <param name="xElement">xml result from xDocument</param>
        /// <returns>new instance</returns>
        private ISystemDataElement TransformTo(XElement xElement)
        {
            // Every branch below assigns this, so exactly one model type is chosen per element.
            ISystemDataElement transformedElement;

            // Comparisons use the full XName, namespace and local name together. An element whose
            // local name fits a known tag but whose namespace differs, for example Connector
            // outside the Ssd namespace, falls through to the final else.
            if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.SystemStructureDescription.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TSystemStructureDescription(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.System.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TSystem(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.ElementsNode.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TElementsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.ConnectorsNode.GetXmlName())
            {

                transformedElement = AdaptData(xElement, new TConnectorsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.Connector.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TConnector(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.ConnectionsNode.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TConnectionsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.Connection.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TConnection(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.Component.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TComponent(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.SignalDictionariesNode.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TSignalDictionariesNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.SignalDictionary.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TSignalDictionary(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssb.Uri + Tag.SignalDictionary.GetXmlName())
            {
                // Same local name as the branch above but a different namespace. An Ssd
                // SignalDictionary becomes TSignalDictionary, while an Ssb SignalDictionary
                // becomes TSignalDictionaryEntryContainer.
                transformedElement = AdaptData(xElement, new TSignalDictionaryEntryContainer(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.SignalDictionaryReference.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TSignalDictionaryReference(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssb.Uri + Tag.Dictionaryentry.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TDictionaryEntry(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssc.Uri + Tag.Annotations.GetXmlName()
                || xElement.Name == NamespaceRegistry.Ssd.Uri + Tag.Annotations.GetXmlName()
                || xElement.Name == NamespaceRegistry.Ssb.Uri + Tag.Annotations.GetXmlName()
                || xElement.Name == NamespaceRegistry.Ssm.Uri + Tag.Annotations.GetXmlName()
                || xElement.Name == NamespaceRegistry.Ssv.Uri + Tag.Annotations.GetXmlName())
            {
                // An Annotations element is accepted in any of five namespaces (Ssc, Ssd, Ssb,
                // Ssm, Ssv) and always becomes TAnnotationsNode. A single Annotation, below, is
                // recognised only in the Ssc namespace.
                transformedElement = AdaptData(xElement, new TAnnotationsNode(pathNavigator, xElement));
            }
            else if (xElement.Name == NamespaceRegistry.Ssc.Uri + Tag.Annotation.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TAnnotation(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationConnectors.GetXmlName())
            {
                // Communication tags come from the CommunicationTag enum and match only in the
                // Ssnc namespace.
                transformedElement = AdaptData(xElement, new TCommunicationConnectorsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationConnector.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationConnector(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationChannels.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationChannelsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationChannel.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationChannel(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationConnections.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationConnectionsNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationConnection.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationConnection(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationClusters.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationClustersNode(pathNavigator, xElement));
            }

            else if (xElement.Name == NamespaceRegistry.Ssnc.Uri + CommunicationTag.CommunicationCluster.GetXmlName())
            {
                transformedElement = AdaptData(xElement, new TCommunicationCluster(pathNavigator, xElement));
            }
            else
            {
                // Fallback for any other element, including known names in an unexpected
                // namespace. It still goes through AdaptData, so its child elements are converted
                // and kept as well.
                transformedElement = AdaptData(xElement, new TAdditionalElement(pathNavigator, xElement));
            }

            return transformedElement;

        }

        /// <summary>
        /// recursive adding subelements
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xElement">source</param>
        /// <param name="element">element to configure with subelements</param>
        /// <returns>configured element</returns>
        private T AdaptData<T>(XElement xElement, T element)
            where T : ISystemDataElement
        {
            // Elements() returns only direct child elements, in document order, so text, comments
            // and attributes are not walked here. ToList fixes the set of children before any of
            // them is converted.
            var xElements = xElement.Elements().ToList();

            foreach (var subNode in xElements)
            {
                // Mutual recursion with TransformTo, so call depth follows the XML nesting depth.
                // For example, root > System > Elements > Component leads to four nested
                // TransformTo calls.
                ISystemDataElement subElement = TransformTo(subNode);

                // Each child is added once, in document order, after its own subtree has been
                // fully built.
                element.Add(subElement);
            }

            // Returns the same instance it was given, typed as T, so TransformTo gets back the
            // node it constructed.
            return element;
        }
    }
}
