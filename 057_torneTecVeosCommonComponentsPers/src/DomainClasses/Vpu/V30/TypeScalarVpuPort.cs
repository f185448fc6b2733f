using System;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeScalarVpuPort".
    /// </summary>
    public class TypeScalarVpuPort : VpuObject {
	    
	    private string _name;
	    
	    /// <summary>
	    /// Direction, TransmissionFunction and the baud rate below are enums. They are stored by
	    /// name and restored with Enum.Parse.
	    /// </summary>
	    private TypeVpuPortDirection _direction;
	    
	    private uint _accessIndex;
	    
	    private TypeVpuPortTransmissionFunction _transmissionFunction;
	    
	    /// <summary>
	    /// InitialValue uses the same double text form as Rate: it is written with Float64ToString
	    /// and read with ReadContentAsDouble.
	    /// </summary>
	    private double _initialValue;
	    
	    private string _description;
	    
	    /// <summary>
	    /// Description, Unit and Origin are optional. Null means absent, and absent elements are
	    /// not written.
	    /// </summary>
	    private string _unit;
	    
	    private string _origin;
	    
        /// <summary>
        /// Initializes a new instance of the TypeScalarVpuPort class.
        /// </summary>
        public TypeScalarVpuPort() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeScalarVpuPort class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeScalarVpuPort(IVpuObjectBase parent) : 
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
        /// The element's "Direction" property.
        /// </summary>
        public TypeVpuPortDirection Direction {
            get {
                return this._direction;
            }
            set {
                this._direction = value;
            }
        }

        /// <summary>
        /// The element's "AccessIndex" property.
        /// </summary>
        public uint AccessIndex {
            get {
                return this._accessIndex;
            }
            set {
                this._accessIndex = value;
            }
        }

        /// <summary>
        /// The element's "TransmissionFunction" property.
        /// </summary>
        public TypeVpuPortTransmissionFunction TransmissionFunction {
            get {
                return this._transmissionFunction;
            }
            set {
                this._transmissionFunction = value;
            }
        }

        /// <summary>
        /// The element's "InitialValue" property.
        /// </summary>
        public double InitialValue {
            get {
                return this._initialValue;
            }
            set {
                this._initialValue = value;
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
        /// The element's "Unit" property.
        /// </summary>
        public string Unit {
            get {
                return this._unit;
            }
            set {
                this._unit = value;
            }
        }

        /// <summary>
        /// The element's "Origin" property.
        /// </summary>
        public string Origin {
            get {
                return this._origin;
            }
            set {
                this._origin = value;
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
            // A null Name is still written, as an empty element, because Name is required.
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            // Direction 
            xmlWriter.WriteStartElement("Direction", XmlFormatHelpers.NamespaceUrl);
            // The enum's member name is written, so renaming a member makes older files fail to
            // parse. A value with no named member is written as its number.
            xmlWriter.WriteString(this.Direction.ToString());
            xmlWriter.WriteEndElement();
            // AccessIndex 
            xmlWriter.WriteStartElement("AccessIndex", XmlFormatHelpers.NamespaceUrl);
            // AccessIndex is written as an unsigned integer and read back through a decimal, so
            // the whole uint range survives the round trip.
            xmlWriter.WriteValue(this.AccessIndex);
            xmlWriter.WriteEndElement();
            // TransmissionFunction 
            xmlWriter.WriteStartElement("TransmissionFunction", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.TransmissionFunction.ToString());
            xmlWriter.WriteEndElement();
            // InitialValue 
            xmlWriter.WriteStartElement("InitialValue", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.InitialValue));
            xmlWriter.WriteEndElement();
            // Description 
            if ((this._description != null)) {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            // Unit 
            if ((this._unit != null)) {
                xmlWriter.WriteStartElement("Unit", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Unit);
                xmlWriter.WriteEndElement();
            }
            // Origin 
            if ((this._origin != null)) {
                xmlWriter.WriteStartElement("Origin", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Origin);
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
        // Children must appear in the order Name, Direction, AccessIndex, TransmissionFunction,
        // InitialValue, Description, Unit, Origin.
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
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Direction")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Enum.Parse is case-sensitive here, so "input" does not match "Input". An unknown
                // name or empty content throws an ArgumentException.
                this.Direction = ((TypeVpuPortDirection)(System.Enum.Parse(typeof(TypeVpuPortDirection), xmlReader.ReadContentAsString())));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AccessIndex")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // A negative value or one outside the uint range throws an OverflowException. A
                // fractional part is truncated.
                this.AccessIndex = ((uint)(xmlReader.ReadContentAsDecimal()));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TransmissionFunction")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.TransmissionFunction = ((TypeVpuPortTransmissionFunction)(System.Enum.Parse(typeof(TypeVpuPortTransmissionFunction), xmlReader.ReadContentAsString())));
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "InitialValue")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.InitialValue = xmlReader.ReadContentAsDouble();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        // When the optional element is absent, Description keeps its previous value, which is null
        // on a new instance, so writing it back omits it again.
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
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Unit")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Unit = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Origin")) {
            if (xmlReader.IsEmptyElement == false) {
                xmlReader.Read();
                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text)
                            && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Origin = xmlReader.ReadContentAsString();
            }
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
