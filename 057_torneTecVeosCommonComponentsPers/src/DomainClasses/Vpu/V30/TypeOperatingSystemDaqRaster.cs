namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeOperatingSystemDaqRaster".
    /// </summary>
    public class TypeOperatingSystemDaqRaster : VpuObject {
	    
	    private string _name;
	    
	    /// <summary>
	    /// Rate is a double. RasterIndex is unsigned, so values read from XML must fit in 0 to
	    /// 4294967295.
	    /// </summary>
	    private double _rate;
	    
	    private uint _rasterIndex;
	    
        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRaster class.
        /// </summary>
        public TypeOperatingSystemDaqRaster() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRaster class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeOperatingSystemDaqRaster(IVpuObjectBase parent) : 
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
        /// The element's "Rate" property.
        /// </summary>
        public double Rate {
            get {
                return this._rate;
            }
            set {
                this._rate = value;
            }
        }

        /// <summary>
        /// The element's "RasterIndex" property.
        /// </summary>
        public uint RasterIndex {
            get {
                return this._rasterIndex;
            }
            set {
                this._rasterIndex = value;
            }
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // Name 
            xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
            // A null Name is written as an empty element.
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            // Rate 
            xmlWriter.WriteStartElement("Rate", XmlFormatHelpers.NamespaceUrl);
            // Rate is written through DomainClassHelpers.Float64ToString and read back with
            // ReadContentAsDouble, so the two text forms must stay compatible.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Rate));
            xmlWriter.WriteEndElement();
            // RasterIndex 
            xmlWriter.WriteStartElement("RasterIndex", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteValue(this.RasterIndex);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
        // Children are matched in the order Name, Rate, RasterIndex. A missing one leaves its
        // property at its previous value.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Name")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Name = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Rate")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // ReadContentAsDouble uses XML number rules, so "1,5" fails and "1.5" is accepted.
                this.Rate = xmlReader.ReadContentAsDouble();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RasterIndex")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // The content is parsed as a decimal and then cast. A negative value or one above
                // uint.MaxValue throws an OverflowException, and a fraction such as 3.7 is
                // truncated to 3.
                this.RasterIndex = ((uint)(xmlReader.ReadContentAsDecimal()));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
