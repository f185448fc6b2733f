namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    using System;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml.XPath;
    using System.Linq;

    /// <summary>
    /// V12.FixedPointVariableType describes a fixed point variable that can be used as a choice item of a sender/receiver port.
    /// </summary>
    public class FixedPointVariableType : SmiObject, V12.ISenderReceiverPortType_ChoiceItem, IVariableBase, IComparable, IXmlFormat
    {
        #region Attributes

        /// <summary>
        /// Null means no symbol name was assigned; SymbolName then reads "Untitled", and that
        /// placeholder is also what gets written to XML.
        /// </summary>
        private string _symbolName = null;

        private string _description = null;

        /// <summary>
        /// Holds a meaningful value only while _hasBaseType is true; otherwise the getter reports
        /// float64 and this field is ignored.
        /// </summary>
        private V12.BaseTypeEnum _baseType;

        private bool _hasBaseType = false;

        /// <summary>
        /// Holds a meaningful value only while _hasAddressMode is true; otherwise the getter
        /// reports Direct.
        /// </summary>
        private V12.AddressModeEnum _addressMode;

        private bool _hasAddressMode = false;

        /// <summary>
        /// Zero is a valid stored size, so presence is tracked by _hasArraySize rather than by the
        /// value.
        /// </summary>
        private uint _arraySize = 0;

        private bool _hasArraySize = false;

        /// <summary>
        /// Presence is tracked by _hasMin because 0 is a legitimate minimum and cannot mark
        /// "unset".
        /// </summary>
        private double _min = 0;

        private bool _hasMin = false;

        /// <summary>
        /// Presence is tracked by _hasMax because 0 is a legitimate maximum and cannot mark
        /// "unset".
        /// </summary>
        private double _max = 0;

        private bool _hasMax = false;

        private V12.ICustomAttributeCollection _customAttributes = null;

        /// <summary>
        /// Lsb and Offset have no presence flag; they default to 0 and are always written.
        /// </summary>
        private double _lsb = 0;

        private double _offset = 0;

        #endregion

        #region Constructors

        /// <summary>
        ///  Creates a new instance of V12.FixedPointVariableType.
        /// </summary>
        public FixedPointVariableType()
        {
        }

        /// <summary>
        ///  Creates a new instance of V12.FixedPointVariableType and sets the property <see cref="SmiObject.ParentElement"/>
        ///  to the value specified by <b>parent</b>. Do not use this method directly.
        /// </summary>		
        /// <param name="parent">Specifies the value for the property <see cref="SmiObject.ParentElement">SmiObject.ParentElement</see>.</param>
        public FixedPointVariableType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Element Specific Properties

        /// <summary>
        /// The symbolic name of the variable to be defined as it will appear in 
        /// the data dictionary display. <br/>
        /// </summary>
        /// <value>
        /// If no value is set "Untitled" is returned.
        /// </value>
        public string SymbolName
        {
            get
            {
                if (this._symbolName == null)
                    return "Untitled";
                else
                    return this._symbolName;
            }
            set
            {
                // The facet check runs before assignment, so an invalid name leaves the previous
                // value in place.
                if (!DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
                    throw new SmiArgumentOutOfRangeException("The value for property FixedPointVariableType.SymbolName is invalid or out of range.");
                else
                    this._symbolName = value;
            }
        }

        /// <summary>
        /// A description of the variable (e.g. user comment) to be displayed in the 
        /// data dictionary display. <br/>
        /// </summary>
        /// <value>
        /// Optional. Returns null if no value is set.
        /// </value>
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// Specifies the base data type to be used to create the fixed point
        /// variable. <br/>
        /// </summary>
        /// <value>
        /// Optional. If no value is set float64 is used as default.
        /// Check HasBaseType to see if this property is available.
        /// </value>
        public V12.BaseTypeEnum BaseType
        {
            get
            {
                // Reads fall back to float64 while the flag is clear, but serialization skips the
                // element, so the default is never written out.
                if (!this.HasBaseType)
                    return V12.BaseTypeEnum.@float64;
                else
                    return (V12.BaseTypeEnum)this._baseType;
            }
            set
            {
                // The value is stored before the flag is raised, so HasBaseType never reports true
                // for a stale value.
                this._baseType = value;
                this.HasBaseType = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional property is available or not. <br/>
        /// True = Property is available.<br/>
        /// </summary>
        /// <value>
        /// Returns true if optional property "BaseType" is available otherwise returns false.
        /// If property is not available the default value "float64" is used.
        /// </value>
        public bool HasBaseType
        {
            get
            {
                return this._hasBaseType;
            }
            // Clearing the flag hides a stored value from both the getter and serialization
            // without erasing it; setting it to true without a value exposes the last stored
            // value, or the enum default.
            set
            {
                this._hasBaseType = value;
            }
        }

        /// <summary>
        /// Specifies the address mode to be used to access the variables. <br/>
        /// Direct: Direct access to the variable is supported. The variable is directly 
        /// exported. <br/>
        /// Pointer: Pointer access to the variable is supported. <br/>
        /// </summary>
        /// <value>
        /// Optional. If no value is set direct is used as default.
        /// Check HasAddressMode to see if this property is available.
        /// </value>
        public V12.AddressModeEnum AddressMode
        {
            get
            {
                // Reads fall back to Direct while the flag is clear; as with BaseType, the default
                // is not serialized.
                if (!this.HasAddressMode)
                    return V12.AddressModeEnum.@Direct;
                else
                    return (V12.AddressModeEnum)this._addressMode;
            }
            set
            {
                this._addressMode = value;
                this.HasAddressMode = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional property is available or not. <br/>
        /// True = Property is available.<br/>
        /// </summary>
        /// <value>
        /// Returns true if optional property "AddressMode" is available otherwise returns false.
        /// If property is not available the default value "Direct" is used.
        /// </value>
        public bool HasAddressMode
        {
            get
            {
                return this._hasAddressMode;
            }
            set
            {
                this._hasAddressMode = value;
            }
        }

        /// <summary>
        /// Defines the array size used to promote scalar data to an array type. <br/>
        /// </summary>
        /// <value>
        /// Optional. Reading the property before a value is set throws an exception.
        /// Check property HasArraySize to see if this property is available.
        /// </value>
        public uint ArraySize
        {
            get
            {
                // Unlike BaseType and AddressMode there is no default; callers must check
                // HasArraySize first.
                if (!this.HasArraySize)
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'FixedPointVariableType.ArraySize' failed. A value must be assigned first.");
                else
                    return (uint)this._arraySize;
            }
            set
            {
                this._arraySize = value;
                this.HasArraySize = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional property is available or not. <br/>
        /// True = Property is available.<br/>
        /// </summary>
        /// <value>
        /// Returns true if optional property "ArraySize" is available otherwise returns false.
        /// If property is not available the value is undefined.
        /// </value>
        public bool HasArraySize
        {
            get
            {
                return this._hasArraySize;
            }
            set
            {
                this._hasArraySize = value;
            }
        }

        /// <summary>
        /// Specifies the minimum value of the variable. <br/>
        /// This property is thought for model validation purposes. 
        /// It may be used to determine the operation range of 
        /// the model and will be checked at model implementation
        /// time in case of an automatic implementation using device drivers. 
        /// If the minimum value is exceeded an error will be 
        /// generated. <br/>
        /// </summary>
        /// <value>
        /// Optional. Reading the property before a value is set throws an exception.
        /// Check HasMin to see if this property is available.
        /// </value>
        public double Min
        {
            get
            {
                // Callers must check HasMin first; there is no fallback minimum.
                if (!this.HasMin)
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'FixedPointVariableType.Min' failed. A value must be assigned first.");
                else
                    return (double)this._min;
            }
            set
            {
                this._min = value;
                this.HasMin = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional property is available or not. <br/>
        /// True = Property is available.<br/>
        /// </summary>
        /// <value>
        /// Returns true if optional property "Min" is available otherwise returns false.
        /// If property is not available the value is undefined.
        /// </value>
        public bool HasMin
        {
            get
            {
                return this._hasMin;
            }
            set
            {
                this._hasMin = value;
            }
        }

        /// <summary>
        /// Specifies the maximum value of the variable. <br/>
        /// This property is thought for model validation purposes. 
        /// It may be used to determine the operation range of 
        /// the model and will be checked at model implementation
        /// time in case of an automatic implementation using device drivers. 
        /// If the maximum value is exceeded an error will be 
        /// generated. <br/>
        /// </summary>
        /// <value>
        /// Optional. Reading the property before a value is set throws an exception.
        /// Check HasMax to see if this property is available.
        /// </value>
        public double Max
        {
            get
            {
                // Callers must check HasMax first; there is no fallback maximum.
                if (!this.HasMax)
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'FixedPointVariableType.Max' failed. A value must be assigned first.");
                else
                    return (double)this._max;
            }
            set
            {
                this._max = value;
                this.HasMax = true;
            }
        }

        /// <summary>
        /// Indicates whether an optional property is available or not. <br/>
        /// True = Property is available.<br/>
        /// </summary>
        /// <value>
        /// Returns true if optional property "Max" is available otherwise returns false.
        /// If property is not available the value is undefined.
        /// </value>
        public bool HasMax
        {
            get
            {
                return this._hasMax;
            }
            set
            {
                this._hasMax = value;
            }
        }

        /// <summary>
        /// List of attributes used to export tool specific data about the variable. <br/>
        /// </summary>
        /// <value>
        /// Optional.
        /// </value>
        public V12.ICustomAttributeCollection CustomAttributes
        {
            get
            {
                // Created on first access, so reading Count or enumerating never sees null; the
                // collection is parented to this variable.
                if (this._customAttributes == null)
                {
                    this._customAttributes = new V12.CustomAttributeCollection(this);
                }
                return (V12.ICustomAttributeCollection)this._customAttributes;
            }
        }

        /// <summary>
        /// The value of the least significant bit. <br/>
        /// </summary>
        public double Lsb
        {
            get
            {
                return this._lsb;
            }
            set
            {
                this._lsb = value;
            }
        }

        /// <summary>
        /// The offset value. <br/>
        /// </summary>
        public double Offset
        {
            get
            {
                return this._offset;
            }
            set
            {
                this._offset = value;
            }
        }

        #endregion

        #region Support for Visitor Pattern

        /// <summary>
        /// Accepts a visit by a visitor object.
        /// </summary>
        /// <param name="visitor">Specifies the callback object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before descending and lowered afterwards, so siblings visited
            // later see the same depth; MaxLevel caps how deep children are visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CustomAttributes.Count > 0)
                this.CustomAttributes.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        #endregion

        #region Support for Serialization

        /// <summary>
        /// Method used to serialize the element's child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to be used to write the XML representation of the element.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Child elements are written in a fixed order, and ReadElementsFromXml consumes them
            // in that same order; reordering either side breaks round-tripping.
            base.WriteElementsAsXml(xmlWriter);
            // SymbolName is always written, as "Untitled" when unset.
            xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SymbolName);
            xmlWriter.WriteEndElement();
            // This tests the field rather than the property, so an unset description writes no
            // element at all.
            if (this._description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            if (this.HasBaseType)
            {
                xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(((V12.BaseTypeEnum)this.BaseType).ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.HasAddressMode)
            {
                xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(((V12.AddressModeEnum)this.AddressMode).ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.HasArraySize)
            {
                xmlWriter.WriteStartElement("ArraySize", XmlFormatHelpers.NamespaceUrl);
                // Widened to Int64 before WriteValue so the whole uint range is written as a plain
                // integer.
                xmlWriter.WriteValue((Int64)this.ArraySize);
                xmlWriter.WriteEndElement();
            }
            if (this.HasMin)
            {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
                // Doubles go through Float64ToString so the writer and the XML reader share one
                // numeric text format.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Min));
                xmlWriter.WriteEndElement();
            }
            if (this.HasMax)
            {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Max));
                xmlWriter.WriteEndElement();
            }
            if (this.CustomAttributes.Count > 0)
            {
                IEnumerator enumerator = this.CustomAttributes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.CustomAttributeType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.CustomAttributeType)enumerator.Current;
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Lsb and Offset are written even when they were never assigned, as 0.
            xmlWriter.WriteStartElement("Lsb", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Lsb));
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("Offset", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Offset));
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Method used to read the XML representation of the element's child 
        /// element from a file.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to be used to read the XML representation of the element.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader is positioned on the first child element, and each optional block below
            // only matches when the current element has its expected name, so any order other than
            // the writer's makes later elements go unread.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SymbolName")
            {
                // An empty element such as <SymbolName/> has no text node; the property keeps its
                // prior value and only the trailing Read advances.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // EndElement is also accepted, which covers an open/close pair with no
                    // content; ReadContentAsString then returns an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // This goes through the setter, so a name that fails the facet check throws
                    // during loading.
                    this.SymbolName = xmlReader.ReadContentAsString();
                }
                // Advances past the end tag or past the empty element, leaving the reader on the
                // next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BaseType")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Enum.Parse is case-sensitive here and throws on an unknown name.
                    this.BaseType = (V12.BaseTypeEnum)Enum.Parse(typeof(V12.BaseTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AddressMode")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.AddressMode = (V12.AddressModeEnum)Enum.Parse(typeof(V12.AddressModeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArraySize")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Read as a decimal and then cast; the conversion throws OverflowException for
                    // negative values or values above uint.MaxValue.
                    this.ArraySize = (UInt32)xmlReader.ReadContentAsDecimal();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Min")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Min = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Max")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // CustomAttribute elements may repeat, and the loop consumes all of them. Each item is
            // added before it is read, so a failed read still leaves a partly filled item in the
            // collection.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute")
            {
                V12.CustomAttributeType customAttribute = new V12.CustomAttributeType(this);
                this.CustomAttributes.Add(customAttribute);
                customAttribute.ReadFromXml(xmlReader);
                // ReadFromXml is assumed to leave the reader on the item's end tag; this Read
                // moves to the following sibling.
                xmlReader.Read();
            }
            // If Lsb or Offset is absent from the XML, the property keeps its current value, which
            // is 0 on a new instance.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Lsb")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Lsb = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Offset")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Offset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }

        #endregion

    }
}
