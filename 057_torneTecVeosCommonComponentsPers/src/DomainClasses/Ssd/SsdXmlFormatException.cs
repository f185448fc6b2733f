using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// XmlFormatUtilities contains static methods providing diagnostics functionality for types of the SsdDomain namespace.
    /// </summary>
    public class XmlFormatUtilities
    {
        // a temporary collection to map XmlReader instances used to read deserialized SSD to the suitable XmlTextReader instances to be used for error reporting
        private static IDictionary<XmlReader, XmlTextReader> _xmlReaderMappings = new Dictionary<XmlReader, XmlTextReader>();

        /// <summary>
        /// Returns the mappings of XmlReader instances to the XmlTextReader instances used for error reporting.
        /// </summary>
        public static IDictionary<XmlReader, XmlTextReader> XmlReaderMappings
        {
            get
            {
                return _xmlReaderMappings;
            }
        }

        /// <summary>
        /// This method throws a SsdXmlFormatException exception with an error message combined of XmlReader position information and a provided string.
        /// </summary>
        public static void HandleXmlFormatError(XmlReader xmlReader, string message)
        {
            string text;

            // With a mapped text reader the message carries line and column; otherwise only the
            // node type and name are available.
            if (XmlReaderMappings.ContainsKey(xmlReader))
            {
                XmlTextReader xmlTextReader = XmlReaderMappings[xmlReader];

                // Position is taken from the mapped text reader, whose state may differ from the
                // reader passed in if it is wrapped.
                text = String.Format("XML format error at {0} node '{1}' (Line {2}, Column {3}).", xmlTextReader.NodeType.ToString(), xmlTextReader.Name, xmlTextReader.LineNumber, xmlTextReader.LinePosition);
            }
            else
            {
                text = String.Format("XML format error at {0} node '{1}'.", xmlReader.NodeType.ToString(), xmlReader.Name);
            }

            // An empty or null message is left off, so the text then ends with the position part.
            if (!String.IsNullOrEmpty(message))
            {
                text = text + System.Environment.NewLine + message;
            }

            // This method always throws, so code after a call to it is reached only when the check
            // passed.
            throw new SsdXmlFormatException(text);
        }
    }

    /// <summary>
    /// This exception report problems in the XML format and is derived from the base class SsdBaseException.
    /// </summary>
    [Serializable()]
    public class SsdXmlFormatException : SsdBaseException
    {
        public SsdXmlFormatException() : base() { }
        public SsdXmlFormatException(string message) : base(message) { }
        protected SsdXmlFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public SsdXmlFormatException(string message, Exception innerException) : base(message, innerException) { }
    }
}
