/*
 * Builds an object model of an SSP system structure on top of LINQ to XML. Each model element
 * wraps one XElement, reads its name from it, and keeps its child list in step with the XML tree.
 * Add moves the child's XML under this element's XML, and Remove detaches it. Removing a member of
 * a system's Elements node also drops that system's connections that name it. The T-prefixed
 * classes add no behaviour; they give each XML element kind its own type for type tests such as
 * OfType.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Navigation;

namespace torneTec.SimulationSystems.DataModel.Implementation
{
    /// <summary>
    /// A model element backed by its XML element: children added or removed here are added to or
    /// removed from the XML as well, so saving the document writes the model.
    /// </summary>
    public abstract class SystemDataElement : ISystemDataElement, IHasXElement
    {
        /// <summary>
        /// The order of the model children can differ from the XML order, because a child whose
        /// XElement already sits under this element keeps its XML position.
        /// </summary>
        private readonly List<ISystemDataElement> children = new List<ISystemDataElement>();

        protected SystemDataElement(IPathNavigator pathNavigator, XElement xElement)
        {
            PathNavigator = pathNavigator;
            XElement = xElement;
        }

        protected IPathNavigator PathNavigator { get; }

        public XElement XElement { get; }

        /// <summary>
        /// Null when the XML element has no name attribute; PathNavigator searches through such
        /// unnamed elements.
        /// </summary>
        public string Name => XElement.Attribute("name")?.Value;

        /// <summary>
        /// Set by Add and cleared by Remove; the setter is public, so it can also be changed
        /// without touching any child list.
        /// </summary>
        public ISystemDataElement Parent { get; set; }

        public IReadOnlyList<ISystemDataElement> Children => children;

        public void Add(ISystemDataElement child)
        {
            // The property pattern matches only a child with a non-null XElement. For example, a
            // TComponent whose XML sits under another Elements node is detached there and appended
            // as the last child of this element's XML. A child with no XML backing goes into the
            // model list only.
            if (child is IHasXElement { XElement: { } element } && element.Parent != XElement)
            {
                element.Remove();
                XElement.Add(element);
            }

            children.Add(child);
            child.Parent = this;
        }

        public bool Remove(ISystemDataElement child)
        {
            // A child not in the list changes nothing, not even the XML, and gives false.
            if (!children.Remove(child))
            {
                return false;
            }

            // The XML is detached only when it sits directly under this element's XML, so a child
            // whose XML was moved elsewhere keeps it there.
            if (child is IHasXElement { XElement: { } element } && element.Parent == XElement)
            {
                element.Remove();
            }

            child.Parent = null;

            // An element of a system takes the system's connections that start or end at it along.
            if (this is TElementsNode && Parent is SystemDataElement system && child.Name is { } name)
            {
                system.RemoveConnectionsOf(name);
            }

            return true;
        }

        /// <summary>
        /// Removes this system's connections that name the element, and the Connections node once it
        /// is empty, as the schema wants at least one connection in it.
        /// </summary>
        private void RemoveConnectionsOf(string element)
        {
            // ToList copies the nodes and connections first, because Remove changes the lists
            // being walked. The nested Remove calls run on a TConnectionsNode and on the system,
            // neither of which is a TElementsNode, so they do not cascade.
            foreach (var node in children.OfType<TConnectionsNode>().ToList())
            {
                foreach (var connection in node.Children.OfType<TConnection>()
                    .Where(c => (string)c.XElement.Attribute("startElement") == element || (string)c.XElement.Attribute("endElement") == element).ToList())
                {
                    node.Remove(connection);
                }

                if (node.Children.Count == 0)
                {
                    Remove(node);
                }
            }
        }

        /// <summary>
        /// For &lt;Component name="Engine"&gt; this gives "Component Engine"; with no name
        /// attribute the trailing space is trimmed, giving "Component".
        /// </summary>
        public override string ToString() => $"{XElement.Name.LocalName} {Name}".TrimEnd();
    }

    public class TSystemStructureDescription(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement), ISystemStructureDescription;
    public class TSystem(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TElementsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TComponent(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TConnectorsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TConnector(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TConnectionsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TConnection(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TSignalDictionariesNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TSignalDictionary(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TSignalDictionaryEntryContainer(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TSignalDictionaryReference(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TDictionaryEntry(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TAnnotationsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TAnnotation(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);

    /// <summary>
    /// An element the model does not know; it keeps its XML subtree as it was read.
    /// </summary>
    public class TAdditionalElement(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
}

namespace torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication
{
    public class TCommunicationConnectorsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationConnector(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationChannelsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationChannel(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationConnectionsNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationConnection(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationClustersNode(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
    public class TCommunicationCluster(IPathNavigator pathNavigator, XElement xElement) : SystemDataElement(pathNavigator, xElement);
}
