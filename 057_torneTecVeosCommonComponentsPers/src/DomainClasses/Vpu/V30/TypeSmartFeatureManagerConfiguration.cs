namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeSmartFeatureManagerConfiguration".
    /// </summary>
    public class TypeSmartFeatureManagerConfiguration : VpuObject {
	    
	    /// <summary>
	    /// All three switches default to false. A missing or empty element leaves the previous
	    /// value in place.
	    /// </summary>
	    private bool _dsDaqEnabled;
	    
	    private bool _motionServiceEnabled;
	    
	    private bool _realTimeTestingEnabled;
	    
        /// <summary>
        /// Initializes a new instance of the TypeSmartFeatureManagerConfiguration class.
        /// </summary>
        public TypeSmartFeatureManagerConfiguration() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeSmartFeatureManagerConfiguration class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeSmartFeatureManagerConfiguration(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// The element's "DsDaqEnabled" property.
        /// </summary>
        public bool DsDaqEnabled {
            get {
                return this._dsDaqEnabled;
            }
            set {
                this._dsDaqEnabled = value;
            }
        }

        /// <summary>
        /// The element's "MotionServiceEnabled" property.
        /// </summary>
        public bool MotionServiceEnabled {
            get {
                return this._motionServiceEnabled;
            }
            set {
                this._motionServiceEnabled = value;
            }
        }

        /// <summary>
        /// The element's "RealTimeTestingEnabled" property.
        /// </summary>
        public bool RealTimeTestingEnabled {
            get {
                return this._realTimeTestingEnabled;
            }
            set {
                this._realTimeTestingEnabled = value;
            }
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // DsDaqEnabled 
            xmlWriter.WriteStartElement("DsDaqEnabled", XmlFormatHelpers.NamespaceUrl);
            // WriteValue writes a bool as "true" or "false", the canonical xsd:boolean form.
            xmlWriter.WriteValue(this.DsDaqEnabled);
            xmlWriter.WriteEndElement();
            // MotionServiceEnabled 
            xmlWriter.WriteStartElement("MotionServiceEnabled", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteValue(this.MotionServiceEnabled);
            xmlWriter.WriteEndElement();
            // RealTimeTestingEnabled 
            xmlWriter.WriteStartElement("RealTimeTestingEnabled", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteValue(this.RealTimeTestingEnabled);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
        // Switches are matched only in the order DsDaqEnabled, MotionServiceEnabled,
        // RealTimeTestingEnabled.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DsDaqEnabled")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // ReadContentAsBoolean also accepts "1" and "0". Other text, such as "True" or
                // "yes", throws a FormatException.
                this.DsDaqEnabled = xmlReader.ReadContentAsBoolean();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MotionServiceEnabled")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.MotionServiceEnabled = xmlReader.ReadContentAsBoolean();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "RealTimeTestingEnabled")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.RealTimeTestingEnabled = xmlReader.ReadContentAsBoolean();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
