using System;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeTargetSimulationModule".
    /// </summary>
    public class TypeTargetSimulationModule : VpuObject {
	    
	    private TypeVpuMode _vpuMode;
	    
	    private string _tsmIdentifier;
	    
	    private TypeSerialBaudRate _serialBaudRate;
	    
	    /// <summary>
	    /// Separate flag because an enum has no null. It tells "not set" apart from the enum's zero
	    /// value.
	    /// </summary>
	    private bool _hasSerialBaudRate;
	    
        /// <summary>
        /// Initializes a new instance of the TypeTargetSimulationModule class.
        /// </summary>
        public TypeTargetSimulationModule() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeTargetSimulationModule class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeTargetSimulationModule(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// The element's "VpuMode" property.
        /// </summary>
        public TypeVpuMode VpuMode {
            get {
                return this._vpuMode;
            }
            set {
                this._vpuMode = value;
            }
        }

        /// <summary>
        /// The element's "TsmIdentifier" property.
        /// </summary>
        public string TsmIdentifier {
            get {
                return this._tsmIdentifier;
            }
            set {
                this._tsmIdentifier = value;
            }
        }

        /// <summary>
        /// Gets/sets the element's "SerialBaudRate" property.<para/>
        /// <b>Note:</b> Getting the value throws a VpuPropertyValueNotSetException if no value has been assigned yet.
        /// </summary>
        public TypeSerialBaudRate SerialBaudRate {
            get {
                // Throw if this is an optional property and there is no value assigned.
                if (!this.HasSerialBaudRate){
                    throw new VpuPropertyValueNotSetException("Getter for optional property " +
                        @"'TypeTargetSimulationModule.SerialBaudRate' failed. A value must be assigned first.");
                }
                return this._serialBaudRate;
            }
            set {
                this._serialBaudRate = value;
                // Any assignment marks the value as present, including the enum's default value.
                this.HasSerialBaudRate = true;
            }
        }

        /// <summary>
        /// Returns whether or not the element's "SerialBaudRate" property has been assigned a value.<para/>
        /// This method can also be used to assign or reset (true/false) a value.
        /// </summary>
        public bool HasSerialBaudRate {
            get {
                return this._hasSerialBaudRate;
            }
            // Setting this to false hides the stored value without clearing it. Setting it to true
            // exposes whatever was last stored, or the default value 0.
            set {
                this._hasSerialBaudRate = value;
            }
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // VpuMode 
            xmlWriter.WriteStartElement("VpuMode", XmlFormatHelpers.NamespaceUrl);
            // The enum is written by member name, so member names must stay stable for older files
            // to parse.
            xmlWriter.WriteString(this.VpuMode.ToString());
            xmlWriter.WriteEndElement();
            // TsmIdentifier 
            xmlWriter.WriteStartElement("TsmIdentifier", XmlFormatHelpers.NamespaceUrl);
            // A null TsmIdentifier is written as an empty element and reads back as an empty
            // string.
            xmlWriter.WriteString(this.TsmIdentifier);
            xmlWriter.WriteEndElement();
            // SerialBaudRate 
            if (this.HasSerialBaudRate) {
                xmlWriter.WriteStartElement("SerialBaudRate", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SerialBaudRate.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
        // Children are matched in the order VpuMode, TsmIdentifier, SerialBaudRate.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuMode")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.VpuMode = ((TypeVpuMode)(System.Enum.Parse(typeof(TypeVpuMode), xmlReader.ReadContentAsString())));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TsmIdentifier")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.TsmIdentifier = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        // If SerialBaudRate is absent or written as an empty element, HasSerialBaudRate is not
        // changed by this read.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SerialBaudRate")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Assigning through the property also sets HasSerialBaudRate. An unknown name
                // throws an ArgumentException before anything is assigned.
                this.SerialBaudRate = ((TypeSerialBaudRate)(System.Enum.Parse(typeof(TypeSerialBaudRate), xmlReader.ReadContentAsString())));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
