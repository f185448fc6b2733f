using System;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeMetaData".
    /// </summary>
    public class TypeMetaData : VpuObject {
	    
	    /// <summary>
	    /// Fields keep their defaults until set or read: null for the strings and DateTime.MinValue
	    /// for the date.
	    /// </summary>
	    private string _name;
	    
	    private string _author;
	    
	    private string _description;
	    
	    private System.DateTime _generationDate;
	    
        /// <summary>
        /// Initializes a new instance of the TypeMetaData class.
        /// </summary>
        public TypeMetaData() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeMetaData class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeMetaData(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// The element's "Name" property.
        /// </summary>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        /// <summary>
        /// The element's "Author" property.
        /// </summary>
        public string Author {
            get {
                return this._author;
            }
            set {
                this._author = value;
            }
        }

        /// <summary>
        /// The element's "Description" property.
        /// </summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        /// <summary>
        /// The element's "GenerationDate" property.
        /// </summary>
        public System.DateTime GenerationDate {
            get {
                return this._generationDate;
            }
            set {
                this._generationDate = value;
            }
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            // The base class writes its own elements first, so they come before Name in the
            // output, and the reader reads them back in the same order.
            base.WriteElementsAsXml(xmlWriter);
            // Name 
            xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
            // A null Name still produces an element, but an empty one, so it reads back as unset
            // rather than as null text.
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            // Author 
            xmlWriter.WriteStartElement("Author", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Author);
            xmlWriter.WriteEndElement();
            // Description 
            xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Description);
            xmlWriter.WriteEndElement();
            // GenerationDate 
            xmlWriter.WriteStartElement("GenerationDate", XmlFormatHelpers.NamespaceUrl);
            // WriteValue formats the DateTime as xsd:dateTime, and ReadContentAsDateTime below
            // parses that form back.
            xmlWriter.WriteValue(this.GenerationDate);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            // Each child is matched only at its own place in a fixed sequence. An element that
            // comes out of order is not recognized, and the reader is left standing on it.
            base.ReadElementsFromXml(xmlReader);
        // If Name is missing, this step is skipped and the property keeps its previous value.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Name")) {
            // An empty element such as <Name/> has no text node and no separate end tag, so the
            // property keeps its previous value.
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                // An end tag here means the element is open but has no text, as in <Name></Name>.
                // In that case ReadContentAsString returns an empty string.
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Name = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Author")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Author = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Description")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Description = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "GenerationDate")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Content that is not a valid xsd:dateTime makes the reader throw a
                // FormatException.
                this.GenerationDate = xmlReader.ReadContentAsDateTime();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
