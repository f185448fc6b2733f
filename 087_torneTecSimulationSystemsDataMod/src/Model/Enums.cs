/*
 * Maps enum members to the local names of the XML elements they stand for, and names the XML
 * namespaces those elements live in. Each member of Tag and CommunicationTag carries an XmlName
 * attribute that GetXmlName reads back by reflection. As a result, a C# member name and its XML
 * name can differ, as ElementsNode and Elements do. NamespaceRegistry is a closed set of six
 * prefix and namespace pairs, built once as static properties.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace torneTec.SimulationSystems.DataModel.Attributes
{
    /// <summary>
    /// The XML name of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class XmlNameAttribute : Attribute
    {
        public XmlNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public static class XmlNameExtensions
    {
        public static string GetXmlName(this Enum value) =>
            value.GetType().GetMember(value.ToString()).First().GetCustomAttribute<XmlNameAttribute>()?.Name;
    }
}

namespace torneTec.SimulationSystems.DataModel.Enums
{
    using torneTec.SimulationSystems.DataModel.Attributes;

    /// <summary>
    /// The elements of the SSP system structure that the model knows.
    /// </summary>
    public enum Tag
    {
        /// <summary>
        /// Member order sets the numeric values 0, 1, 2 and so on; the XML name does not depend on
        /// that order.
        /// </summary>
        [XmlName("SystemStructureDescription")] SystemStructureDescription,
        [XmlName("System")] System,
        [XmlName("Elements")] ElementsNode,
        [XmlName("Component")] Component,
        [XmlName("Connectors")] ConnectorsNode,
        [XmlName("Connector")] Connector,
        [XmlName("Connections")] ConnectionsNode,
        [XmlName("Connection")] Connection,
        [XmlName("SignalDictionaries")] SignalDictionariesNode,
        [XmlName("SignalDictionary")] SignalDictionary,
        [XmlName("SignalDictionaryReference")] SignalDictionaryReference,
        [XmlName("DictionaryEntry")] Dictionaryentry,
        [XmlName("Annotations")] Annotations,
        [XmlName("Annotation")] Annotation,
    }
}

namespace torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication.Enums
{
    using torneTec.SimulationSystems.DataModel.Attributes;

    /// <summary>
    /// The elements of the network communication layered standard.
    /// </summary>
    public enum CommunicationTag
    {
        [XmlName("CommunicationConnectors")] CommunicationConnectors,
        [XmlName("CommunicationConnector")] CommunicationConnector,
        [XmlName("CommunicationChannels")] CommunicationChannels,
        [XmlName("CommunicationChannel")] CommunicationChannel,
        [XmlName("CommunicationConnections")] CommunicationConnections,
        [XmlName("CommunicationConnection")] CommunicationConnection,
        [XmlName("CommunicationClusters")] CommunicationClusters,
        [XmlName("CommunicationCluster")] CommunicationCluster,
    }
}

namespace torneTec.SimulationSystems.DataModel.Implementation.XmlHandling
{
    /// <summary>
    /// The XML namespaces of the SSP standard and its network communication layered standard.
    /// </summary>
    public sealed class NamespaceRegistry
    {
        /// <summary>
        /// Private, so the six static instances below are the only ones.
        /// </summary>
        private NamespaceRegistry(string prefix, string uri)
        {
            Prefix = prefix;
            Uri = uri;
        }

        /// <summary>
        /// Static property initializers run once, before the type is first used, so each instance
        /// is shared by all callers.
        /// </summary>
        public static NamespaceRegistry Ssd { get; } = new NamespaceRegistry("ssd", "http://ssp-standard.org/SSP1/SystemStructureDescription");
        public static NamespaceRegistry Ssc { get; } = new NamespaceRegistry("ssc", "http://ssp-standard.org/SSP1/SystemStructureCommon");
        public static NamespaceRegistry Ssb { get; } = new NamespaceRegistry("ssb", "http://ssp-standard.org/SSP1/SystemStructureSignalDictionary");
        public static NamespaceRegistry Ssm { get; } = new NamespaceRegistry("ssm", "http://ssp-standard.org/SSP1/SystemStructureParameterMapping");
        public static NamespaceRegistry Ssv { get; } = new NamespaceRegistry("ssv", "http://ssp-standard.org/SSP1/SystemStructureParameterValues");
        public static NamespaceRegistry Ssnc { get; } = new NamespaceRegistry("ssnc", "http://ssp-standard.org/SSP1/LS/NetworkCommunication");

        public string Prefix { get; }

        /// <summary>
        /// The string URI becomes an XNamespace through its implicit conversion; combined with a
        /// local name, as in Uri + "System", it gives a qualified XName.
        /// </summary>
        public XNamespace Uri { get; }
    }
}
