namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using System.Collections;
    using System.Xml;

    #region FixedPointVariableType

    /// <summary>
    /// A representation of the model element 'FixedPointVariableType'.
    /// </summary>
    public class FixedPointVariableType : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject, ISenderReceiverPortType_ChoiceItem, IVariableBase    {
        #region Variables
        /// <summary>
        /// Null means the name was never set, so the getter falls back to "Untitled" and the writer
        /// still emits a SymbolName element.
        /// </summary>
        private string _symbolName;
        private string _description;
        private ArrayDefinitionType _arrayDefinition = null;
        private AddressModeEnum _addressMode;
        /// <summary>
        /// Tracks whether AddressMode was assigned. The field's own value cannot tell an explicit
        /// Direct apart from the unset default.
        /// </summary>
        private bool _hasAddressMode = false;
        private BaseTypeEnum _baseType;
        /// <summary>
        /// Tracks whether BaseType was assigned, so an explicit float64 can be told apart from the
        /// fallback default.
        /// </summary>
        private bool _hasBaseType = false;
        private double _min = 0;
        /// <summary>
        /// Min and Max are optional limits, and these flags decide whether the getters throw and
        /// whether the elements are written.
        /// </summary>
        private bool _hasMin = false;
        private double _max = 0;
        private bool _hasMax = false;
        private ICustomAttributeCollection _customAttributes = null;
        /// <summary>
        /// Lsb and Offset have no presence flag: they always read as 0 when unset and are always
        /// written.
        /// </summary>
        private double _lsb;
        private double _offset;
        #endregion Variables

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the FixedPointVariableType class.
        /// </summary>
        public FixedPointVariableType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedPointVariableType class.
        /// </summary>
        /// <param name="parent">
        /// Parent which contains this element.
        /// </param>
        public FixedPointVariableType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : 
                base(parent)
        {
        }
        #endregion Constructors

        #region Properties

        #region SymbolName
        /// <summary>
        /// This is the unique name of the variable in the SMI file.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with "Untitled".
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
        public string SymbolName
        {
            get
            {
                // The stored field stays null, so WriteElementsAsXml writes "Untitled" for an
                // unnamed variable, not an empty element.
                if ((this._symbolName == null))
                {
                    return "Untitled";
                }
                else
                {
                    return this._symbolName;
                }
            }
            set
            {
                // The facet check runs on every assignment, including null, so whether null may
                // reset the name depends on CheckSymbolIdentifierTypeFacets.
                if (!DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiArgumentOutOfRangeException("The value for property FixedPointVariableType.SymbolName is invalid or out of range.");
                }
                // Only reached after the check passes, so a rejected value leaves the previous
                // name in place.
                this._symbolName = value;
            }
        }
        #endregion

        #region Description
        /// <summary>
        /// Description of the variable.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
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
        #endregion

        #region ArrayDefinition
        /// <summary>
        /// The &lt;ArrayDefinition&gt; element is used when exporting arrays as a
        /// wide variables.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will set the corresponding element to its initial state (see remarks of getter).
        /// </remarks>
        public ArrayDefinitionType ArrayDefinition
        {
            get
            {
                return this._arrayDefinition;
            }
            set
            {
                // The new child is re-parented to this variable. The element it replaces keeps its
                // old ParentElement.
                this._arrayDefinition = value;
                if(value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        #region AddressMode
        /// <summary>
        /// If this attribute is specified, the symbol described with this element
        /// has a base address in the address space the SMI file is describing.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with
        /// AddressModeEnum.Direct.
        /// </remarks>
        public AddressModeEnum AddressMode
        {
            get
            {
                // When unset, the getter reports Direct but the writer omits the element. A
                // read-back then still reports Direct, yet HasAddressMode is false.
                if(!this.HasAddressMode)
                {
                    return AddressModeEnum.Direct;
                }
                else
                {
                    return this._addressMode;
                }
            }
            set
            {
                this._addressMode = value;
                // Any assignment marks the value present. To drop it again, set HasAddressMode to
                // false; the stored value is left behind but no longer read or written.
                this.HasAddressMode = true;
            }
        }
        #endregion

        #region HasAddressMode
        /// <summary>
        /// If this attribute is specified, the symbol described with this element
        /// has a base address in the address space the SMI file is describing.
        /// </summary>
        /// <remarks>
        /// You need to set this property, so that AddressMode will be returned.
        /// </remarks>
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
        #endregion

        #region BaseType
        /// <summary>
        /// A variable needs to be associated with a base type in order to be able
        /// to handle a variable when working with it.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with
        /// BaseTypeEnum.float64.
        /// </remarks>
        public BaseTypeEnum BaseType
        {
            get
            {
                // Same pattern as AddressMode, with float64 as the default while unset.
                if(!this.HasBaseType)
                {
                    return BaseTypeEnum.float64;
                }
                else
                {
                    return this._baseType;
                }
            }
            set
            {
                this._baseType = value;
                this.HasBaseType = true;
            }
        }
        #endregion

        #region HasBaseType
        /// <summary>
        /// A variable needs to be associated with a base type in order to be able
        /// to handle a variable when working with it.
        /// </summary>
        /// <remarks>
        /// You need to set this property, so that BaseType will be returned.
        /// </remarks>
        public bool HasBaseType
        {
            get
            {
                return this._hasBaseType;
            }
            set
            {
                this._hasBaseType = value;
            }
        }
        #endregion

        #region Min
        /// <summary>
        /// Denotes the lower limit of the variable.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, a SmiPropertyValueNotSetException is thrown.
        /// </remarks>
        public double Min
        {
            get
            {
                // Unlike AddressMode and BaseType there is no fallback value. Callers must test
                // HasMin first or catch the exception.
                if(!this.HasMin)
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiPropertyValueNotSetException("Getter for optional property \'FixedPointVariableType.Min\' failed. A value must be assigned first.");
                }
                else
                {
                    return this._min;
                }
            }
            set
            {
                this._min = value;
                // Setting any value, including 0 or NaN, makes Min present and causes it to be
                // written.
                this.HasMin = true;
            }
        }
        #endregion

        #region HasMin
        /// <summary>
        /// Denotes the lower limit of the variable.
        /// </summary>
        /// <remarks>
        /// You need to set this property, so that Min will be returned.
        /// </remarks>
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
        #endregion

        #region Max
        /// <summary>
        /// Denotes the upper limit of the variable.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, a SmiPropertyValueNotSetException is thrown.
        /// </remarks>
        public double Max
        {
            get
            {
                if(!this.HasMax)
                {
                    // As with Min, an unset upper limit throws instead of returning 0.
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiPropertyValueNotSetException("Getter for optional property \'FixedPointVariableType.Max\' failed. A value must be assigned first.");
                }
                else
                {
                    return this._max;
                }
            }
            set
            {
                this._max = value;
                this.HasMax = true;
            }
        }
        #endregion

        #region HasMax
        /// <summary>
        /// Denotes the upper limit of the variable.
        /// </summary>
        /// <remarks>
        /// You need to set this property, so that Max will be returned.
        /// </remarks>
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
        #endregion

        #region CustomAttributes
        /// <summary>
        /// This element may be used by the tool being used to create the SMI file
        /// in order to save target specific information or versioning information etc
        /// that may be important for handling the symbol in the generator's domain.
        /// </summary>
        /// <remarks>
        /// The collection is created on first access.
        /// </remarks>
        public ICustomAttributeCollection CustomAttributes
        {
            get
            {
                // Creating the collection on first read means even a Count check allocates it.
                // Callers never see null.
                if((this._customAttributes == null))
                {
                    this._customAttributes = new torneTec.Veos.Common.Libraries.SmiReader.V11.CustomAttributeCollection(this);
                }
                return this._customAttributes;
            }
        }
        #endregion

        #region Lsb
        /// <summary>
        /// The value of Lsb and Offset are used when converting from/to physical value.<br />
        /// RawValue = (PhysicalValue - Offset)/Lsb<br />
        /// PhysicalValue = RawValue*Lsb+Offset.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with 0.
        /// </remarks>
        public double Lsb
        {
            get
            {
                // Unset Lsb is 0. In the documented RawValue = (PhysicalValue - Offset)/Lsb this
                // divides by zero, giving infinity or NaN. Example: Lsb 0.5 and Offset 10 map raw
                // 4 to physical 4*0.5+10 = 12.
                return this._lsb;
            }
            set
            {
                this._lsb = value;
            }
        }
        #endregion

        #region Offset
        /// <summary>
        /// The value of Lsb and Offset are used when converting from/to physical value.<br />
        /// RawValue = (PhysicalValue - Offset)/Lsb<br />
        /// PhysicalValue = RawValue*Lsb+Offset.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with 0.
        /// </remarks>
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
        #endregion Properties

        #region Abilities

        #region AddNewArrayDefinition
        /// <summary>
        /// Replaces any existing array definition with a fresh one parented to this variable, and
        /// returns it.
        /// </summary>
        public torneTec.Veos.Common.Libraries.SmiReader.V11.ArrayDefinitionType AddNewArrayDefinition()
        {
            this.ArrayDefinition = new torneTec.Veos.Common.Libraries.SmiReader.V11.ArrayDefinitionType();
            return this.ArrayDefinition;
        }
        #endregion
        #region AcceptVisitor
        
        /// <summary>
        /// AcceptVisitor-method, which is invoked by a visitor when walking along an object structure.
        /// </summary>
        public override void AcceptVisitor(torneTec.Veos.Common.Libraries.SmiReader.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before children are visited and lowered at the end, so the
            // visitor sees depth relative to this node. Example: with MaxLevel 1 from level 0,
            // children are skipped because 1 < 1 fails.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this._arrayDefinition != null)))
            {
                this._arrayDefinition.AcceptVisitor(visitor);
            }
            // Reading CustomAttributes here creates the empty collection if none exists yet; the
            // Count test keeps empty collections from being visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CustomAttributes.Count > 0)))
            {
                this.CustomAttributes.AcceptVisitor(visitor);
            }
            // Must mirror the increment above, or every later sibling would be visited at the
            // wrong depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        #endregion

        #region WriteElementsAsXml

        /// <summary>
        /// Writes XML representation of elements of current ISmiObject, that means attributes
        /// and child elements, enclosed using XmlWriter instance.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance representing xml document in creation.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The order of elements written below must match the order ReadElementsFromXml
            // expects, because the reader only looks ahead in that fixed sequence.
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
            // Always written, so an unnamed variable round-trips as "Untitled".
            xmlWriter.WriteString(this.SymbolName);
            xmlWriter.WriteEndElement();
            // The field is tested instead of the property, so a null description produces no
            // element at all.
            if ((this._description != null))
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            if ((this._arrayDefinition != null))
            {
                xmlWriter.WriteStartElement("ArrayDefinition", XmlFormatHelpers.NamespaceUrl);
                this.ArrayDefinition.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.HasAddressMode)
            {
                xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
                // Enum names are written with ToString and parsed back by name with Enum.Parse in
                // the reader, so renaming an enum member breaks existing files.
                xmlWriter.WriteString(this.AddressMode.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.HasBaseType)
            {
                xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (this.HasMin)
            {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
                // Limits are written only when flagged present, so unset limits stay unset after a
                // read-back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Min));
                xmlWriter.WriteEndElement();
            }
            if (this.HasMax)
            {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Max));
                xmlWriter.WriteEndElement();
            }
            if ((this.CustomAttributes.Count > 0))
            {
                System.Collections.IEnumerator CustomAttributesEnum = this.CustomAttributes.GetEnumerator();
                while (CustomAttributesEnum.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V11.CustomAttributeType CurrCustomAttribute = ((torneTec.Veos.Common.Libraries.SmiReader.V11.CustomAttributeType)(CustomAttributesEnum.Current));
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    CurrCustomAttribute.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Lsb and Offset are always written, even as 0, since they carry no presence flag.
            xmlWriter.WriteStartElement("Lsb", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Lsb));
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("Offset", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Offset));
            xmlWriter.WriteEndElement();
        }
        #endregion

        #region ReadElementsFromXml

        /// <summary>
        /// Reads XML representation of an object, which belongs to the same type of current ISmiObject.
        /// The aim of this method is to apply xml attribute and element values to this object, as it was created
        /// from xml directly.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance containing namespace qualified Xml.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Each block below runs only if the reader currently sits on the matching element.
            // Elements out of order are not matched and are left unread by this method.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SymbolName")))
            {
                // For a self-closing element the setter is never called, so the property keeps its
                // previous value; SymbolName then still reads "Untitled".
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Also accepting EndElement lets <SymbolName></SymbolName> read as an empty
                    // string.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An empty string here still goes through the symbol facet check and may
                    // throw.
                    this.SymbolName = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString stops on the end tag, and this Read steps past it (or past a
                // self-closing tag) onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Description")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ArrayDefinition")))
            {
                // A new definition is always created, so a second read replaces rather than
                // merges.
                this.ArrayDefinition = new torneTec.Veos.Common.Libraries.SmiReader.V11.ArrayDefinitionType();
                this.ArrayDefinition.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AddressMode")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse is case-sensitive here and throws ArgumentException for an
                    // unknown name instead of going through HandleXmlFormatError.
                    this.AddressMode = ((torneTec.Veos.Common.Libraries.SmiReader.V11.AddressModeEnum)(System.Enum.Parse(typeof(torneTec.Veos.Common.Libraries.SmiReader.V11.AddressModeEnum), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BaseType")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.BaseType = ((torneTec.Veos.Common.Libraries.SmiReader.V11.BaseTypeEnum)(System.Enum.Parse(typeof(torneTec.Veos.Common.Libraries.SmiReader.V11.BaseTypeEnum), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Min")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsDouble uses XML number syntax, matching Float64ToString on the
                    // write side. Text it cannot parse throws.
                    this.Min = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Max")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // A loop, because any number of consecutive CustomAttribute elements may appear. Each
            // one is added before it is read, so a failure mid-read leaves a partial entry in the
            // collection.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CustomAttribute")))
            {
                torneTec.Veos.Common.Libraries.SmiReader.V11.CustomAttributeType currCustomAttribute = new torneTec.Veos.Common.Libraries.SmiReader.V11.CustomAttributeType(this);
                this.CustomAttributes.Add(currCustomAttribute);
                currCustomAttribute.ReadFromXml(xmlReader);
                // Steps past the end tag of the attribute just read, onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Lsb")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // If the Lsb element is absent, Lsb keeps its previous value, which is 0 on a
                    // new object.
                    this.Lsb = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Offset")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Offset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
        }

        #endregion
        #endregion Abilities
    }
    #endregion
}
