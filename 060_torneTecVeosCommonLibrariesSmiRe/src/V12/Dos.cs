namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    /// <summary>
    /// Class representing the 'ModelInterfaceType_SimulatorEvents' element of type 'ModelInterfaceType_SimulatorEvents' compiled to the .NET domain.
    /// </summary>
	/// <remarks>
	/// Represents events related to supported simulator by the SMI application.
    /// </remarks>
    public class ModelInterfaceType_SimulatorEvents : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject
    {
        private ITimingEventCollection _timingEvents;
		
		/// <summary>
		/// Getter method for the 'TimingEvents' child element.
		/// </summary>
		/// <remarks>
		/// List of timing events of types 'RunnableEvent', 'RunnableStepTimeEvent' or 'ModelStepTimeEvent'.
        /// </remarks>
        public ITimingEventCollection TimingEvents
        {
            get
            { 
                if (_timingEvents == null)
                {
                    _timingEvents = new TimingEventCollection(this);
                }  
                
                return _timingEvents;
            }
        }
        
        private IModeSwitchEventCollection _modeSwitchEvents;
		
		/// <summary>
		/// Getter method for the 'ModeSwitchEvents' child element.
		/// </summary>
		public IModeSwitchEventCollection ModeSwitchEvents
        {
            get
            { 
                if (_modeSwitchEvents == null)
                {
                    _modeSwitchEvents = new ModeSwitchEventCollection(this);
                }  
                
                return _modeSwitchEvents;
            }
        }
		
		#region Constructors
		
        /// <summary>
        /// Default constructor.
        /// </summary>
	    public ModelInterfaceType_SimulatorEvents() : base()
	    {
	    }
		
		/// <summary>
		/// Constructor for owned element instantiation. 
		/// </summary>
		/// <param name="parent"> 
		/// Object reference that refers to the parent element of the note.
		/// </param>
		public ModelInterfaceType_SimulatorEvents(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : base(parent)
		{
		}
        #endregion
        
        #region accept method
		
        /// <summary>
        /// Visits this node before its children, which makes this a pre-order walk. CurrentLevel is
        /// raised for the children and lowered again afterwards, so the visitor's depth is
        /// unchanged when this returns. Any early return added between the two would leave the
        /// depth off by one.
        /// </summary>
        public override void AcceptVisitor(torneTec.Veos.Common.Libraries.SmiReader.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            
            visitor.CurrentLevel += 1;
            
            // Children are visited only while the raised level stays below MaxLevel. For example,
            // with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 here and neither
            // collection is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (TimingEvents.Count > 0)
                {
                    TimingEvents.AcceptVisitor(visitor);
                }
            }
            
            // Checked again so that both child collections are subject to the same depth limit.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ModeSwitchEvents.Count > 0)
                {
                    ModeSwitchEvents.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion
        
        #region methods for XML representation
        #region write methods
        
        /// <summary>
        /// Writes child elements in the same order ReadElementsFromXml expects them. Each wrapper
        /// element is emitted only when its collection has items, so an empty list leaves no trace
        /// in the XML.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);
			
            // Reading Count creates the lazy collection if it does not exist yet, so writing can
            // allocate empty collections as a side effect.
            if (TimingEvents.Count > 0)
            {
                xmlWriter.WriteStartElement("TimingEvents", XmlFormatHelpers.NamespaceUrl);
                
                // The loop casts every entry to TimingEventType. Each entry is wrapped in its own
                // 'TimingEvent' element, and the item writes only its own content.
                foreach (TimingEventType item in TimingEvents)
                {
                    xmlWriter.WriteStartElement("TimingEvent", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    
                }
                xmlWriter.WriteEndElement();
            }
            
            if (ModeSwitchEvents.Count > 0)
            {
                xmlWriter.WriteStartElement("ModeSwitchEvents", XmlFormatHelpers.NamespaceUrl);
                
                foreach (ModeSwitchEventType item in ModeSwitchEvents)
                {
                    xmlWriter.WriteStartElement("ModeSwitchEvent", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    
                }
                xmlWriter.WriteEndElement();
            }
        }
        #endregion write methods
        
        #region read methods

        /// <summary>
        /// Child elements are matched once each, in fixed order: TimingEvents, then
        /// ModeSwitchEvents. An element that appears out of that order is not consumed here and is
        /// left under the reader for the caller. On return the reader sits on the first node this
        /// method did not recognise.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TimingEvents"))
            {
                // An empty '<TimingEvents/>' has no end tag. In that case only the single Read
                // below is needed to step past it, and the collection stays empty.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper start tag onto its first child, or onto its end tag
                    // if it has no children.
                    xmlReader.Read();
                
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TimingEvent"))
                    {
                        // The item is added before it is read. If ReadFromXml fails partway, the
                        // partly filled item is already in the collection.
                        TimingEventType item = new TimingEventType(this);
                        TimingEvents.Add(item);
                        item.ReadFromXml(xmlReader);
                        // ReadFromXml is expected to leave the reader on the item's end tag. This
                        // Read moves onto the next sibling so the loop condition can test it.
                        xmlReader.Read();
                    }
                
                    // Any node other than the matching end tag, such as an unexpected child name,
                    // is reported as a format error.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "TimingEvents"))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TimingEvents'.");
                    }
                }

                // Moves past either the wrapper's end tag or the empty wrapper element, so the
                // next section starts on the following sibling.
                xmlReader.Read();
            }
            
            // Same pattern as TimingEvents: optional wrapper, zero or more 'ModeSwitchEvent'
            // children, then the end tag.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ModeSwitchEvents"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ModeSwitchEvent"))
                    {
                        // The item is created with this object as parent, but the collection's Add
                        // then sets ParentElement to the collection itself.
                        ModeSwitchEventType item = new ModeSwitchEventType(this);
                        ModeSwitchEvents.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Advances from the item's end tag to the next sibling before the loop
                        // tests again.
                        xmlReader.Read();
                    }
                
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ModeSwitchEvents"))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ModeSwitchEvents'.");
                    }
                }

                // Steps past the wrapper in both the empty and the non-empty case.
                xmlReader.Read();
            }
        }
        #endregion read methods
        #endregion methods for XML representation
    }
    
    /// <summary>
    /// Class that represents the non-interface child element collection 'ModeSwitchEvents'.
	/// </summary>
    public class ModeSwitchEventCollection : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObjectCollection<ModeSwitchEventType>, IModeSwitchEventCollection
    {
        #region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>        
        public ModeSwitchEventCollection() : base()
        {
        }
        
        /// <summary>
        /// Constructor for owned element instantiation. 
		/// </summary>
		/// <param name="parent"> 
		/// Object reference that refers to the parent element of the note.
		/// </param>
		public ModeSwitchEventCollection(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : base(parent)
		{
		}
		#endregion

        #region methods

        /// <summary>
        /// Adds the specified node to the collection.
		/// </summary>
		/// <param name="item"> 
		/// Concrete element of this collection.
		/// </param>
        public void Add(ModeSwitchEventType item)
        {
            // Ownership is moved to the collection. ParentElement always ends up as this
            // collection, whatever parent the item was constructed with.
            base.Add(item);
			item.ParentElement = this;
        }

        /// <summary>
        /// Adds a newly created node to the collection.
        /// <returns>ModeSwitchEventType</returns>
		/// </summary>
        public ModeSwitchEventType AddNew()
		{
            // Created without a parent. Only the assignment below links it into the tree.
            ModeSwitchEventType item = new ModeSwitchEventType();
            base.Add(item);
			item.ParentElement = this;
            return item;
		}
        
        /// <summary>
        /// Inserts the specified item into the collection at a specific index.
		/// </summary>
		/// <param name="index"> 
		/// The zero-based index at which item should be inserted.
		/// </param>
		/// <param name="item"> 
		/// Concrete element of this collection.
		/// </param>
        public void Insert(int index, ModeSwitchEventType item)
		{
		    // base.Insert runs first, so if it throws on a bad index, the item's ParentElement is
		    // left as it was.
		    base.Insert(index, item);
			item.ParentElement = this;
		}
 
       #endregion
    }

    /// <summary>
    /// Class representing the 'ModeSwitchEventType' element of type 'ModeSwitchEventType' compiled to the .NET domain.
    /// </summary>
	/// <remarks>
	/// Represents an event for asynchronous mode handling statements of model functions. 
    /// </remarks>
    public class ModeSwitchEventType : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject
    {
        /// <summary>
        /// No 'Has' flag backs this field. An instance whose Type was never set holds the enum's
        /// default value, and that value is still written out.
        /// </summary>
        private ModeSwitchEventTypeEnum _type;
        /// <summary>
		/// Getter method for the 'Type' child element.
		/// </summary>
        public ModeSwitchEventTypeEnum Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        
        private string _description;
        /// <summary>
		/// Getter method for the 'Description' child element.
		/// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
                
        private string _function;
        /// <summary>
		/// Getter method for the 'Function' child element.
		/// </summary>
		/// <remarks>
		/// Specifies the name of the model's symbol representing a static model function.
        /// This function is called if the asynchronous event occurred.
        /// </remarks>
        public string Function
        {
            get
            {
                return _function;
            }
            set
            {
				// Every assignment is checked, including the one made while reading XML. An
				// invalid symbol in a document therefore throws SmiArgumentOutOfRangeException
				// during reading.
				if ( !DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
				{
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiArgumentOutOfRangeException("The value for property ModeSwitchEventType.Function is invalid or out of range.");
                }
                _function = value;
            }
        }
        
        private ICustomAttributeCollection _customAttributes;
		
		/// <summary>
		/// Getter method for the 'CustomAttributes' child element.
		/// </summary>
		public ICustomAttributeCollection CustomAttributes
        {
            get
            { 
                if (_customAttributes == null)
                {
                    _customAttributes = new CustomAttributeCollection(this);
                }  
                
                return _customAttributes;
            }
        }
		
		#region Constructors
		
        /// <summary>
        /// Default constructor.
        /// </summary>
	    public ModeSwitchEventType() : base()
	    {
	    }
		
		/// <summary>
		/// Constructor for owned element instantiation. 
		/// </summary>
		/// <param name="parent"> 
		/// Object reference that refers to the parent element of the note.
		/// </param>
		public ModeSwitchEventType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : base(parent)
		{
		}
        #endregion
        
        #region accept method
		
        public override void AcceptVisitor(torneTec.Veos.Common.Libraries.SmiReader.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            
            visitor.CurrentLevel += 1;
            
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (CustomAttributes.Count > 0)
                {
                    CustomAttributes.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion
        
        #region methods for XML representation
        #region write methods
        
        /// <summary>
        /// 'Type' is always written, even if it was never assigned. 'Description' and 'Function'
        /// are written only when their fields are non-null.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);
			
            xmlWriter.WriteStartElement("Type", XmlFormatHelpers.NamespaceUrl);
            // Enum names are written with ToString. They must match the names Enum.Parse accepts
            // when the document is read back.
            xmlWriter.WriteString(this.Type.ToString());
            xmlWriter.WriteEndElement();
            
            if (_description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description.ToString());
                xmlWriter.WriteEndElement();
            }

            if (_function != null)
            {
                xmlWriter.WriteStartElement("Function", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Function.ToString());
                xmlWriter.WriteEndElement();
            }
            
            // Custom attributes are written as repeated siblings with no wrapper element, which
            // matches the bare while loop in the reader.
            if (CustomAttributes.Count > 0)
            {
                foreach (CustomAttributeType item in CustomAttributes)
                {
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        #endregion write methods
        
        #region read methods

        /// <summary>
        /// Children are matched in schema order: Type, Description, Function, then any number of
        /// CustomAttribute elements. An element that appears out of this order is not consumed.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Type"))
            {
                // For an empty '<Type/>' nothing is parsed and Type keeps its current value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is accepted here as well as text, so '<Type></Type>' passes this
                    // check and goes on to parsing.
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// Enum.Parse is case-sensitive by default and throws ArgumentException for a
					// name that is not a member of the enum. ReadContentAsString leaves the reader
					// on the element's end tag.
					this.Type = (ModeSwitchEventTypeEnum)System.Enum.Parse(typeof(ModeSwitchEventTypeEnum), xmlReader.ReadContentAsString());
                    
                }              
                
                // Moves past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Description"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					this.Description = xmlReader.ReadContentAsString();
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Function"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// Assigning through the property runs the symbol identifier check on the value
					// that was read.
					this.Function = xmlReader.ReadContentAsString();
                    
                }              
                
                xmlReader.Read();
               
            }
            
            // Zero or more CustomAttribute siblings follow, with no wrapper. The loop stops at the
            // first node that is not one of them, normally the parent's end tag.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new CustomAttributeType(this);
                CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                // Moves off each attribute's end tag so the next sibling can be tested.
                xmlReader.Read();
            }
        }
        #endregion read methods
        #endregion methods for XML representation
    }

    /// <summary>
    /// Class representing the 'PrimitiveVariableType' element of type 'PrimitiveVariableType' compiled to the .NET domain.
    /// </summary>
	/// <remarks>
	/// This type describes primitive model variables at the model's external interface e.g. parameters and signals.
    /// A primitive model variable is the simplest kind of variable available in Simulink. A primitive model variable contains just one variable.
    /// In torneTec Simulator this kind of variable is transfered as one variable of kind right side variable or left side variable via SlimIf.
    /// </remarks>
    public class PrimitiveVariableType : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject, ISenderReceiverPortType_ChoiceItem, IVariableBase
    {
        private string _symbolName;
        /// <summary>
		/// Getter method for the 'SymbolName' child element.
		/// </summary>
		/// <remarks>
		/// Model's symbol name for the model signal. The default value based on Simulink configuration is 'Untitled'.
        /// </remarks>
        public string SymbolName
        {
            // A null field reads as 'Untitled', so this getter never returns null.
            get
            {
                if (_symbolName == null)
                {
                    return "Untitled";
                }
                else
                {
                    return _symbolName;
                }
            }
            // Values are validated on assignment. The 'Untitled' default is returned by the getter
            // and never passes through this check.
            set
            {
				if ( !DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
				{
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiArgumentOutOfRangeException("The value for property PrimitiveVariableType.SymbolName is invalid or out of range.");
                }
                _symbolName = value;
            }
        }
        
        private string _description;
        /// <summary>
		/// Getter method for the 'Description' child element.
		/// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
                
        private BaseTypeEnum _baseType;
        private bool _hasBaseType;
        /// <summary>
		/// Getter method for the 'BaseType' child element.
		/// </summary>
		/// <remarks>
		/// Model's data type for the model's external interface variable The data type can be a directly supported base type of torneTec Simulator or a custom type defined by the model.
        /// This child element can be omitted in the instance document as it is defined to be optional.
        /// The element does not have a default value based on an XML schema assignment but calling the getter method retrieves the default value 'float64'.
        /// </remarks>
        public BaseTypeEnum BaseType
        {
            // When no value has been set, float64 is returned without storing it. HasBaseType
            // stays false, so the default is not written to XML.
            get
            {
                if (!HasBaseType)
                {
                    return BaseTypeEnum.float64;
                }
                else
                {
                    return _baseType;                    
                }
            }
            set
            {
                // Assigning a value, even float64 itself, sets the flag, and from then on the
                // element is always written.
                _baseType = value;
                HasBaseType = true;
            }
        }
        public bool HasBaseType
        {
            get
            {
                return _hasBaseType;
            }
            // Clearing the flag leaves the stored value in place, but the getter returns float64
            // again and the element is omitted when writing.
            set
			{
			     _hasBaseType = value;
			}
        }
		
        private AddressModeEnum _addressMode;
        private bool _hasAddressMode;
        /// <summary>
		/// Getter method for the 'AddressMode' child element.
		/// </summary>
		/// <remarks>
		/// Addressing mode can be set for storage mapping.
        /// This child element can be omitted in the instance document as it is defined to be optional.
        /// The element does not have a default value based on an XML schema assignment but calling the getter method retrieves the default value 'direct'.
        /// </remarks>
        public AddressModeEnum AddressMode
        {
            // Defaults to Direct while unset. As with BaseType, the default is never written out.
            get
            {
                if (!HasAddressMode)
                {
                    return AddressModeEnum.Direct;
                }
                else
                {
                    return _addressMode;                    
                }
            }
            set
            {
                _addressMode = value;
                HasAddressMode = true;
            }
        }
        public bool HasAddressMode
        {
            get
            {
                return _hasAddressMode;
            }
            set
			{
			     _hasAddressMode = value;
			}
        }
		
        private uint _arraySize;
        private bool _hasArraySize;
        /// <summary>
		/// Getter method for the 'ArraySize' child element.
		/// </summary>
		/// <remarks>
		/// Array size (greater or equal 2) if array size information is not present, signal is handled as scalar signal without dimension.
        /// This child element can be omitted in the instance document as it is defined to be optional.
        /// If the optional child element is not present in the instance document, the getter throws a 'SmiPropertyValueNotSetException'.
        /// The element does not have a default value based on an XML schema assignment.
        /// </remarks>
        public uint ArraySize
        {
            // Unlike BaseType and AddressMode, there is no default here. Reading an unset
            // ArraySize throws, so callers must check HasArraySize first.
            get
            {
                if (!this.HasArraySize)
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiPropertyValueNotSetException("Getter for optional property 'PrimitiveVariableType.ArraySize' failed. A value must be assigned first.");
                }
                else
                {
                    return _arraySize;                    
                }
            }
            // The range rule of 2 or more stated in the remarks is not enforced by this setter.
            // Any uint, including 0 and 1, is accepted and marks the value as set.
            set
            {
                _arraySize = value;
                HasArraySize = true;
            }
        }
        public bool HasArraySize
        {
            get
            {
                return _hasArraySize;
            }
            set
			{
			     _hasArraySize = value;
			}
        }
		
        private double _min;
        private bool _hasMin;
        /// <summary>
		/// Getter method for the 'Min' child element.
		/// </summary>
		/// <remarks>
		/// Lower bound for variable value; minimum value for one entry of a variable. Deprecated since SMI version 1.1.
        /// This child element can be omitted in the instance document as it is defined to be optional.
        /// If the optional child element is not present in the instance document, the getter throws a 'SmiPropertyValueNotSetException'.
        /// The element does not have a default value based on an XML schema assignment.
        /// </remarks>
        public double Min
        {
            // Throws when unset. Check HasMin before reading.
            get
            {
                if (!this.HasMin)
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiPropertyValueNotSetException("Getter for optional property 'PrimitiveVariableType.Min' failed. A value must be assigned first.");
                }
                else
                {
                    return _min;                    
                }
            }
            set
            {
                _min = value;
                HasMin = true;
            }
        }
        public bool HasMin
        {
            get
            {
                return _hasMin;
            }
            set
			{
			     _hasMin = value;
			}
        }
		
        private double _max;
        private bool _hasMax;
        /// <summary>
		/// Getter method for the 'Max' child element.
		/// </summary>
		/// <remarks>
		/// Upper bound for variable value; maximum value for one entry of a variable. Deprecated since SMI version 1.1.
        /// This child element can be omitted in the instance document as it is defined to be optional.
        /// If the optional child element is not present in the instance document, the getter throws a 'SmiPropertyValueNotSetException'.
        /// The element does not have a default value based on an XML schema assignment.
        /// </remarks>
        public double Max
        {
            // Throws when unset. Check HasMax before reading. No ordering between Min and Max is
            // enforced.
            get
            {
                if (!this.HasMax)
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiPropertyValueNotSetException("Getter for optional property 'PrimitiveVariableType.Max' failed. A value must be assigned first.");
                }
                else
                {
                    return _max;                    
                }
            }
            set
            {
                _max = value;
                HasMax = true;
            }
        }
        public bool HasMax
        {
            get
            {
                return _hasMax;
            }
            set
			{
			     _hasMax = value;
			}
        }
		
        private ICustomAttributeCollection _customAttributes;
		
		/// <summary>
		/// Getter method for the 'CustomAttributes' child element.
		/// </summary>
		public ICustomAttributeCollection CustomAttributes
        {
            get
            { 
                if (_customAttributes == null)
                {
                    _customAttributes = new CustomAttributeCollection(this);
                }  
                
                return _customAttributes;
            }
        }
		
		#region Constructors
		
        /// <summary>
        /// Default constructor.
        /// </summary>
	    public PrimitiveVariableType() : base()
	    {
	    }
		
		/// <summary>
		/// Constructor for owned element instantiation. 
		/// </summary>
		/// <param name="parent"> 
		/// Object reference that refers to the parent element of the note.
		/// </param>
		public PrimitiveVariableType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : base(parent)
		{
		}
        #endregion
        
        #region accept method
		
        public override void AcceptVisitor(torneTec.Veos.Common.Libraries.SmiReader.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            
            visitor.CurrentLevel += 1;
            
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (CustomAttributes.Count > 0)
                {
                    CustomAttributes.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion
        
        #region methods for XML representation
        #region write methods
        
        /// <summary>
        /// SymbolName is always written. If it was never set, the literal 'Untitled' is written, so
        /// reading the document back makes that default an explicit value.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);
			
            xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SymbolName.ToString());
            xmlWriter.WriteEndElement();
            
            if (_description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description.ToString());
                xmlWriter.WriteEndElement();
            }

            // Optional values are written only when their Has flag is set, so defaults and unset
            // values stay absent and survive a round trip unchanged.
            if (HasBaseType)
            {
                xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseType.ToString());
                xmlWriter.WriteEndElement();
            }

            if (HasAddressMode)
            {
                xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AddressMode.ToString());
                xmlWriter.WriteEndElement();
            }

            if (HasArraySize)
            {
                xmlWriter.WriteStartElement("ArraySize", XmlFormatHelpers.NamespaceUrl);
                // WriteValue formats the uint in XML schema form, which ReadContentAsDecimal can
                // read back.
                xmlWriter.WriteValue(this.ArraySize);
                xmlWriter.WriteEndElement();
            }

            if (HasMin)
            {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
                // Min is written through the shared helper and read back with ReadContentAsDouble,
                // so the helper's text format must stay parseable as an XML double.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Min));
                xmlWriter.WriteEndElement();
            }

            if (HasMax)
            {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Max));
                xmlWriter.WriteEndElement();
            }
            
            if (CustomAttributes.Count > 0)
            {
                foreach (CustomAttributeType item in CustomAttributes)
                {
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        #endregion write methods
        
        #region read methods

        /// <summary>
        /// Children are matched in schema order: SymbolName, Description, BaseType, AddressMode,
        /// ArraySize, Min, Max, then CustomAttribute elements. Each one is optional, but an element
        /// found after a later one has already been passed is not consumed.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SymbolName"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// The value is checked by the SymbolName setter, so an invalid symbol in the
					// document throws here.
					this.SymbolName = xmlReader.ReadContentAsString();
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Description"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					this.Description = xmlReader.ReadContentAsString();
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "BaseType"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// Assigning through the setter marks HasBaseType, so an explicit 'float64' in
					// the document is written back out. Unknown names make Enum.Parse throw.
					this.BaseType = (BaseTypeEnum)System.Enum.Parse(typeof(BaseTypeEnum), xmlReader.ReadContentAsString());
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AddressMode"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// Sets HasAddressMode. Names must match AddressModeEnum members exactly,
					// including case.
					this.AddressMode = (AddressModeEnum)System.Enum.Parse(typeof(AddressModeEnum), xmlReader.ReadContentAsString());
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ArraySize"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// The text is parsed as a decimal and then cast. The decimal-to-uint
					// conversion drops any fractional part, for example 3.7 becomes 3, and throws
					// OverflowException for negative values or values above uint.MaxValue.
					this.ArraySize = (uint)xmlReader.ReadContentAsDecimal();
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Min"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// ReadContentAsDouble uses XML number rules, which are independent of the
					// current culture. Assigning the result sets HasMin.
					this.Min = xmlReader.ReadContentAsDouble();
                    
                }              
                
                xmlReader.Read();
               
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Max"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
					// Parsed the same way as Min. Assigning the result sets HasMax.
					this.Max = xmlReader.ReadContentAsDouble();
                    
                }              
                
                xmlReader.Read();
               
            }
            
            // Trailing CustomAttribute siblings, with no wrapper element. The loop ends on the
            // first other node.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new CustomAttributeType(this);
                CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion read methods
        #endregion methods for XML representation
    }
    
    /// <summary>
    /// Class that represents the non-interface child element collection 'SenderReceiverPorts'.
	/// </summary>
    public class SenderReceiverPortCollection : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObjectCollection<SenderReceiverPortType>, ISenderReceiverPortCollection
    {
        #region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>        
        public SenderReceiverPortCollection() : base()
        {
        }
        
        /// <summary>
        /// Constructor for owned element instantiation. 
		/// </summary>
		/// <param name="parent"> 
		/// Object reference that refers to the parent element of the note.
		/// </param>
		public SenderReceiverPortCollection(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : base(parent)
		{
		}
		#endregion

        #region methods

        /// <summary>
        /// Adds the specified node to the collection.
		/// </summary>
		/// <param name="item"> 
		/// Concrete element of this collection.
		/// </param>
        public void Add(SenderReceiverPortType item)
        {
            // Reassigns the item's parent to this collection, so the collection, not the port's
            // owner, becomes the item's ParentElement.
            base.Add(item);
			item.ParentElement = this;
        }

        /// <summary>
        /// Adds a newly created node to the collection.
        /// <returns>SenderReceiverPortType</returns>
		/// </summary>
        public SenderReceiverPortType AddNew()
		{
            // Created without a parent. The assignment below attaches it to this collection.
            SenderReceiverPortType item = new SenderReceiverPortType();
            base.Add(item);
			item.ParentElement = this;
            return item;
		}
        
        /// <summary>
        /// Inserts the specified item into the collection at a specific index.
		/// </summary>
		/// <param name="index"> 
		/// The zero-based index at which item should be inserted.
		/// </param>
		/// <param name="item"> 
		/// Concrete element of this collection.
		/// </param>
        public void Insert(int index, SenderReceiverPortType item)
		{
		    // The parent is set only after a successful insert. An out-of-range index throws first
		    // and leaves the item unattached.
		    base.Insert(index, item);
			item.ParentElement = this;
		}
 
       #endregion
    }
}
