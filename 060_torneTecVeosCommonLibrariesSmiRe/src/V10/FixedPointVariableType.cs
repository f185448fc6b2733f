/*
 * Holds a symbol name and numeric metadata stored as doubles: an optional array definition,
 * address mode, base type, minimum and maximum, plus Lsb and Offset, which are always present. It
 * converts all of them to and from XML child elements. Each optional scalar pairs a backing field
 * with a Has flag that its setter raises. The getters for AddressMode and BaseType fall back to
 * fixed defaults, while Min and Max throw until they are assigned. WriteElementsAsXml writes only
 * flagged or non-null values, in a fixed order that ReadElementsFromXml must meet element by
 * element. AcceptVisitor walks the array definition and custom attributes under the visitor's
 * depth limit.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
    using System;
    using System.Collections;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml;

    public class FixedPointVariableType: SmiObject, ISenderReceiverPortType_ChoiceItem, IVariableBase, ISmiObject, ISmiObjectBase, IComparable, IXmlFormat
    {
        private string _symbolName = null;
        private string _description = null;
        private ArrayDefinitionType _arrayDefinition = null;
        private AddressModeEnum _addressMode;
        /// <summary>
        /// Raised by the AddressMode setter and read by its getter and by the writer; clearing it
        /// hides the stored mode without resetting it.
        /// </summary>
        private bool _hasAddressMode = false;
        private BaseTypeEnum _baseType;
        private bool _hasBaseType = false;
        private double _min = 0;
        private bool _hasMin = false;
        private double _max = 0;
        private bool _hasMax = false;
        private ICustomAttributeCollection _customAttributes = null;
        /// <summary>
        /// Lsb and Offset have no Has flag: they default to 0 and are always written, so an object
        /// that never receives them serializes both as 0.
        /// </summary>
        private double _lsb = 0;
        private double _offset = 0;

        public FixedPointVariableType()
        {
        }

        public FixedPointVariableType(ISmiObjectBase parent) : base(parent)
        {
        }
        public string SymbolName
        {
            get
            {
                // A never-set name reads as "Untitled", and WriteElementsAsXml uses this getter,
                // so the SymbolName element is always present.
                if (_symbolName == null) {
                    return "Untitled";
                }
                return _symbolName;
            }
            set 
            { 
                // Because ReadElementsFromXml assigns through this setter, a name from XML that
                // fails CheckSymbolIdentifierTypeFacets stops the read partway through with this
                // exception.
                if (! DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
                {
                    throw new SmiArgumentOutOfRangeException("The value for property FixedPointVariableType.SymbolName is invalid or out of range.");
                }
                _symbolName = value; 
            }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public ArrayDefinitionType ArrayDefinition
        {
            get { return _arrayDefinition; }
            set
            {
                // Assigning a non-null definition makes this variable its parent; assigning null
                // just drops the reference.
                _arrayDefinition = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }
        public AddressModeEnum AddressMode
        {
            get
            {
                // An unset mode reads as Direct, but the writer tests HasAddressMode, so that
                // default is never written out.
                if (! HasAddressMode) {
                    return AddressModeEnum.Direct;
                }
                return _addressMode;
            }
            set 
            {
                _addressMode = value; 
                HasAddressMode = true;
            }
        }
        public bool HasAddressMode
        {
            get { return _hasAddressMode; }
            set { _hasAddressMode = value; }
        }
        public BaseTypeEnum BaseType
        {
            get
            {
                // Same pattern as AddressMode: an unset base type reads as float64 but is left out
                // on write.
                if (! HasBaseType) {
                    return BaseTypeEnum.float64;
                }
                return _baseType;
            }
            set 
            {
                _baseType = value; 
                HasBaseType = true;
            }
        }
        public bool HasBaseType
        {
            get { return _hasBaseType; }
            set { _hasBaseType = value; }
        }
        public double Min
        {
            get
            {
                // Unlike the defaulted properties, an unset Min has no fallback, so callers must
                // test HasMin first. Setting HasMin to false afterwards makes the getter throw
                // again, although _min keeps the old value.
                if (! HasMin) {
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'FixedPointVariableType.Min' failed. A value must be assigned first.");
                }
                return _min;
            }
            set 
            {
                _min = value; 
                HasMin = true;
            }
        }
        public bool HasMin
        {
            get { return _hasMin; }
            set { _hasMin = value; }
        }
        public double Max
        {
            get
            {
                // Follows the same rule as Min: check HasMax before reading.
                if (! HasMax) {
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'FixedPointVariableType.Max' failed. A value must be assigned first.");
                }
                return _max;
            }
            set 
            {
                _max = value; 
                HasMax = true;
            }
        }
        public bool HasMax
        {
            get { return _hasMax; }
            set { _hasMax = value; }
        }
        public ICustomAttributeCollection CustomAttributes
        {
            get 
            {
                if (_customAttributes == null) {
                    _customAttributes = new CustomAttributeCollection(this);
                }
                return _customAttributes;
            }
        }
        public double Lsb
        {
            get { return _lsb; }
            set { _lsb = value; }
        }
        public double Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// Replaces any existing definition with a new one, whose parent is set through the
        /// ArrayDefinition setter, and returns that new instance.
        /// </summary>
        public ArrayDefinitionType AddNewArrayDefinition()
        {
            ArrayDefinition = new ArrayDefinitionType();
            return ArrayDefinition;
        }
        /// <summary>
        /// Both child checks compare against the same level, raised once after Visit(this). For
        /// example, with CurrentLevel 2 and MaxLevel 3 the level becomes 3, and neither the array
        /// definition nor the attributes are visited. Reading CustomAttributes here creates an
        /// empty collection if none existed.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (ArrayDefinition != null) {
                    ArrayDefinition.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (CustomAttributes.Count > 0) {
                    CustomAttributes.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The write order is SymbolName, Description, ArrayDefinition, AddressMode, BaseType,
            // Min, Max, repeated CustomAttribute, Lsb, Offset. ReadElementsFromXml checks in this
            // same order, so a change to one must be made in both.
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(SymbolName);
            xmlWriter.WriteEndElement();
            // Tests the field, not the property, so a null description writes no element.
            if (_description != null) {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            if (ArrayDefinition != null) {
                xmlWriter.WriteStartElement("ArrayDefinition", XmlFormatHelpers.NamespaceUrl);
                ArrayDefinition.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAddressMode) {
                xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(AddressMode.ToString());
                xmlWriter.WriteEndElement();
            }
            if (HasBaseType) {
                xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(BaseType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (HasMin) {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
                // Doubles are written with Float64ToString and read back with ReadContentAsDouble,
                // so both must use the same number format for values to round-trip.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Min));
                xmlWriter.WriteEndElement();
            }
            if (HasMax) {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Max));
                xmlWriter.WriteEndElement();
            }
            if (CustomAttributes.Count > 0) {
                IEnumerator i = CustomAttributes.GetEnumerator();
                while (i.MoveNext()) {
                    CustomAttributeType ele = (CustomAttributeType) i.Current;
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    ele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Lsb and Offset are written unconditionally and always come last.
            xmlWriter.WriteStartElement("Lsb", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Lsb));
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("Offset", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Offset));
            xmlWriter.WriteEndElement();
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block runs once, in the written order, so an element placed after one that
            // should follow it is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SymbolName") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    // After entering a non-empty element, the reader must be on text or the end
                    // tag; a nested element is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property runs the symbol-name check.
                    SymbolName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArrayDefinition") {
                // Assigned through the setter, so the parent link is in place before the
                // definition reads its own content; the Read that follows moves past the node
                // where ReadFromXml stops.
                ArrayDefinition = new ArrayDefinitionType();
                ArrayDefinition.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AddressMode") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The property setter also raises HasAddressMode, so a value that was read is
                    // written back even when it equals the Direct default.
                    AddressMode = (AddressModeEnum) Enum.Parse(typeof(AddressModeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BaseType") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    BaseType = (BaseTypeEnum) Enum.Parse(typeof(BaseTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Min") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The setter raises HasMin; an empty Min element skips this assignment and
                    // leaves HasMin unchanged.
                    Min = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Max") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // CustomAttribute elements can repeat; each one becomes a new collection entry whose
            // parent is this variable, added before it reads itself.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute") {
                CustomAttributeType newObject = new CustomAttributeType(this);
                CustomAttributes.Add(newObject);
                newObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A missing or empty Lsb or Offset element leaves the current value in place rather
            // than resetting it to 0, because the property is assigned only when the element has
            // content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Lsb") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Lsb = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Offset") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Offset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }
    }
}
