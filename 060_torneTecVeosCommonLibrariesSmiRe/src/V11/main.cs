/*
 * Models an interface description as a tree of objects: a model interface with receiver ports,
 * sender ports, simulator events and custom data, plus mode-switch events, primitive variables and
 * the collections that hold them. Each object type works in two directions. WriteElementsAsXml
 * emits its child elements in a fixed order under the shared namespace. ReadElementsFromXml
 * consumes the same elements in the same order, starting from a reader already positioned inside
 * the owning element. AcceptVisitor walks the same tree depth-first, raising and lowering the
 * visitor's CurrentLevel so that MaxLevel bounds the depth, while child collections are created
 * lazily and their Add and Insert methods set themselves as each item's ParentElement.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    /// <summary>
    /// Root of the interface tree shown here: four lazily created child collections, a visitor walk
    /// over them, and XML reading and writing in the order ReceiverPorts, SenderPorts,
    /// SimulatorEvents, then bare CustomData elements.
    /// </summary>
    public class ModelInterfaceType: SmiObject
    {
        
        /// <summary>
        /// Backing fields stay null until the matching property is first read; each getter then
        /// creates an empty collection with this object as parent, so reading Count never meets
        /// null, but it does allocate the collection.
        /// </summary>
        private ISenderReceiverPortCollection _receiverPorts;
        private ISenderReceiverPortCollection _senderPorts;
        private IModelInterfaceType_SimulatorEventsCollection _simulatorEvents;
        private ICustomDataCollection _customDatas;

        public ModelInterfaceType()
        {
        }
    
        /// <summary>
        /// Passes the owning object to the base class; the read methods in this file build every
        /// child this way, with the object currently being read as its parent.
        /// </summary>
        public ModelInterfaceType(ISmiObjectBase parent) : base(parent)
        {
        }
      
        /// <summary>
        /// Receiver and sender ports share one collection type and one item type; only the property
        /// and the XML element names ReceiverPorts/ReceiverPort versus SenderPorts/SenderPort tell
        /// them apart.
        /// </summary>
        public ISenderReceiverPortCollection ReceiverPorts
        {
            get
            {
                if (_receiverPorts == null)
                {
                    _receiverPorts = new SenderReceiverPortCollection(this);
                }
                return _receiverPorts;
            }
        }

        public ISenderReceiverPortCollection SenderPorts
        {
            get
            {
                if (_senderPorts == null)
                {
                    _senderPorts = new SenderReceiverPortCollection(this);
                }
                return _senderPorts;
            }
        }
 
        /// <summary>
        /// Both event kinds live in one ordered collection, so interleaved TimingEvent and
        /// ModeSwitchEvent elements keep their mixed order through a read and write round trip.
        /// </summary>
        public IModelInterfaceType_SimulatorEventsCollection SimulatorEvents
        {
            get
            {
                if (_simulatorEvents == null)
                    _simulatorEvents = new ModelInterfaceType_SimulatorEventsCollection(this);
                return _simulatorEvents;
            }
        }

        /// <summary>
        /// CustomData items are written and read as repeated elements directly inside this object,
        /// with no wrapper element, unlike the three collections above.
        /// </summary>
        public ICustomDataCollection CustomDatas
        {
            get
            {
                if (_customDatas == null)
                {
                    _customDatas = new CustomDataCollection(this);
                }
                return _customDatas;
            }
        }

        #region IVisitable members

        /// <summary>
        /// Part of the visitor pattern and is called iteratively to visit child objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this object first, then descends one level; each child collection is visited
            // only if it is non-empty and CurrentLevel, after the increment, is still below
            // MaxLevel. For example, with CurrentLevel 0 on entry and MaxLevel 1, the increment
            // makes it 1, every check fails and only this object is visited. The closing decrement
            // restores the level, so siblings visited afterwards see the same depth.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && ReceiverPorts.Count > 0)
            {
                ReceiverPorts.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SenderPorts.Count > 0)
            {
                SenderPorts.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SimulatorEvents.Count > 0)
            {
                SimulatorEvents.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && CustomDatas.Count > 0)
            {
                CustomDatas.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        #endregion IVisitable members


        #region IXmlFormat members

        /// <summary>
        /// Serializes the object data to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer which receives the XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, and the read method also calls its base first, so both
            // sides agree on where the base content sits.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection produces no wrapper at all, which the reader accepts because
            // each wrapper there is optional.
            if (ReceiverPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("ReceiverPorts", XmlFormatHelpers.NamespaceUrl);
                // The foreach casts every item to SenderReceiverPortType; each one gets its own
                // ReceiverPort element and writes its content inside it.
                foreach (SenderReceiverPortType i in ReceiverPorts)
                {
                    xmlWriter.WriteStartElement("ReceiverPort", XmlFormatHelpers.NamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SenderPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("SenderPorts", XmlFormatHelpers.NamespaceUrl);
                foreach (SenderReceiverPortType i in SenderPorts)
                {
                    xmlWriter.WriteStartElement("SenderPort", XmlFormatHelpers.NamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SimulatorEvents.Count > 0)
            {
                xmlWriter.WriteStartElement("SimulatorEvents", XmlFormatHelpers.NamespaceUrl);
                // Each event's element name comes from its runtime type; an item that is neither a
                // TimingEventType nor a ModeSwitchEventType is passed over and leaves nothing in
                // the output.
                foreach (object i in SimulatorEvents)
                {
                    if (i is TimingEventType)
                    {
                        TimingEventType j = (TimingEventType)i;
                        xmlWriter.WriteStartElement("TimingEvent", XmlFormatHelpers.NamespaceUrl);
                        j.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (i is ModeSwitchEventType)
                    {
                        ModeSwitchEventType j = (ModeSwitchEventType)i;
                        xmlWriter.WriteStartElement("ModeSwitchEvent", XmlFormatHelpers.NamespaceUrl);
                        j.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (CustomDatas.Count > 0)
            {
                // Each item becomes one CustomData element at this level, after the
                // SimulatorEvents wrapper if one was written.
                foreach (CustomDataType i in CustomDatas)
                {
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Deserializes the object data from the current position of an XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader whose current position points to the data to deserialize from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is a fixed sequence of optional checks against the current node. Each block
            // runs only if the reader sits on the expected element name, so elements must arrive
            // in the order the writer emits them. An element out of that order is not consumed by
            // these checks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPorts")
            {
                // A self-closing ReceiverPorts element has no children and no end tag, so only the
                // final Read is needed to step past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Steps from the wrapper's start tag onto its first child, or onto its end tag
                    // when there are none.
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPort")
                    {
                        // The port is added to the collection before its content is read, so it is
                        // already in the collection even if ReadFromXml throws.
                        SenderReceiverPortType i = new SenderReceiverPortType(this);
                        ReceiverPorts.Add(i);
                        i.ReadFromXml(xmlReader);
                        // Advances one node past where the child's ReadFromXml leaves the reader,
                        // so the loop condition tests the next sibling.
                        xmlReader.Read();
                    }
                    // Any node other than the wrapper's end tag here, such as an unexpected child
                    // element or text, is passed to HandleXmlFormatError with the expected-end
                    // message.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ReceiverPorts")
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ReceiverPorts'.");
                    }
                }
                // Moves past the end tag, or past the self-closing element, onto whatever follows.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPorts")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPort")
                    {
                        SenderReceiverPortType i = new SenderReceiverPortType(this);
                        SenderPorts.Add(i);
                        i.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SenderPorts")
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SenderPorts'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SimulatorEvents")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Unlike the port loops, this loop accepts two element names in any
                    // interleaving and dispatches on the name; the first node that is neither ends
                    // it.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TimingEvent")
                        {
                            TimingEventType i = new TimingEventType(this);
                            SimulatorEvents.Add(i);
                            {
                                i.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModeSwitchEvent")
                        {
                            ModeSwitchEventType i = new ModeSwitchEventType(this);
                            SimulatorEvents.Add(i);
                            {
                                i.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Reached after the first node that is not an event element; only the
                    // SimulatorEvents end tag avoids the format error call.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SimulatorEvents")
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SimulatorEvents'.");
                    }
                }
                xmlReader.Read();
            }
            // CustomData has no wrapper, so consecutive CustomData elements are read straight off
            // the current level until another node appears; with none present, CustomDatas is left
            // as it was.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData")
            {
                CustomDataType i = new CustomDataType(this);
                CustomDatas.Add(i);
                i.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion IXmlFormat members                    
    }
    /// <summary>
    /// Ordered collection for the mixed simulator events; items are stored through the interface
    /// type so one list can hold both event kinds.
    /// </summary>
    public class ModelInterfaceType_SimulatorEventsCollection : SmiObjectCollection<IModelInterfaceType_SimulatorEvent>, IModelInterfaceType_SimulatorEventsCollection
    {
    
        /// <summary>
        /// Subcollection fields, each created on first access with this collection as its
        /// constructor argument and typed to a single event kind.
        /// </summary>
        private ISmiObjectCollection<TimingEventType> _timingEventTypes;
        private ISmiObjectCollection<ModeSwitchEventType> _modeSwitchEventTypes;

        public ModelInterfaceType_SimulatorEventsCollection()
        {
        }

        public ModelInterfaceType_SimulatorEventsCollection(ISmiObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Created on first read and cached, so repeated reads return the same object.
        /// </summary>
        public ISmiObjectCollection<TimingEventType> TimingEventTypes
        {
            get
            {
                if (_timingEventTypes == null)
                {
                    _timingEventTypes = new SmiObjectChoiceSubcollection<TimingEventType, IModelInterfaceType_SimulatorEvent>(this);
                }
                return _timingEventTypes;
            }
        }

        public ISmiObjectCollection<ModeSwitchEventType> ModeSwitchEventTypes
        {
            get
            {
                if (_modeSwitchEventTypes == null)
                {
                    _modeSwitchEventTypes = new SmiObjectChoiceSubcollection<ModeSwitchEventType, IModelInterfaceType_SimulatorEvent>(this);
                }
                return _modeSwitchEventTypes;
            }
        }
    
        /// <summary>
        /// Appends through the base collection, then assigns this collection as the item's
        /// ParentElement, overwriting any parent it had before.
        /// </summary>
        public void Add(IModelInterfaceType_SimulatorEvent item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Builds the item with its parameterless constructor, which is why TT requires new(); the
        /// item gets its parent only from the assignment after it is added.
        /// </summary>
        public TT AddNew<TT>() where TT : IModelInterfaceType_SimulatorEvent, new()
        {
            var m_new = new TT();
            base.Add(m_new);
            m_new.ParentElement = this;
            return m_new;
        }
        /// <summary>
        /// Same ownership rule as Add, applied at the given position.
        /// </summary>
        public void Insert(int index, IModelInterfaceType_SimulatorEvent item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    } 
    /// <summary>
    /// A simulator event naming a mode-switch function, with an enum Type that is always written,
    /// an optional description and optional custom attributes.
    /// </summary>
    public class ModeSwitchEventType: SmiObject, IModelInterfaceType_SimulatorEvent
    {

        private ModeSwitchEventTypeEnum _type;
        
        private string _description;
        
        private string _modeSwitchFunction;
        
        private ICustomAttributeCollection _customAttributes;

        public ModeSwitchEventType()
        {
        }
        
        public ModeSwitchEventType(ISmiObjectBase parent) : base(parent)
        {
        }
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
        public string ModeSwitchFunction
        {
            get
            {
                return _modeSwitchFunction;
            }
            set
            {
                // Every assignment, including the one made while reading XML, must pass the
                // symbol-identifier facet check; a failing value throws and the field keeps its
                // previous value.
                if (!(DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value)))
                {
                    throw new SmiArgumentOutOfRangeException("The value for property ModeSwitchEventType.ModeSwitchFunction is invalid or out of range.");
                }
                _modeSwitchFunction = value;
            }
        }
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
        #region IVisitable members

        /// <summary>
        /// Part of the visitor pattern and is called iteratively to visit child objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && CustomAttributes.Count > 0)
            {
                CustomAttributes.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        #endregion IVisitable members


        #region IXmlFormat members

        /// <summary>
        /// Serializes the object data to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer which receives the XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Type has no presence flag, so it is written on every call; an object never given a
            // Type writes the ToString of the enum's zero value.
            xmlWriter.WriteStartElement("Type", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Type.ToString());
            xmlWriter.WriteEndElement();
            // Description and ModeSwitchFunction are tested on their fields, so null means
            // omitted, while an empty string still produces an empty element.
            if (_description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            if (_modeSwitchFunction != null)
            {
                xmlWriter.WriteStartElement("ModeSwitchFunction", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ModeSwitchFunction);
                xmlWriter.WriteEndElement();
            }
            if (CustomAttributes.Count > 0)
            {
                foreach (CustomAttributeType i in CustomAttributes)
                {
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Deserializes the object data from the current position of an XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader whose current position points to the data to deserialize from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Same ordered scheme as the model interface: Type, Description, ModeSwitchFunction,
            // then repeated CustomAttribute elements.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Type")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Accepting EndElement here covers a Type element with no text between its
                    // tags; ReadContentAsString then returns an empty string without moving the
                    // reader.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse is called without ignoreCase, so the text must match a member
                    // name with the same casing; Enum.Parse also accepts a numeric string.
                    Type = (ModeSwitchEventTypeEnum)Enum.Parse(typeof(ModeSwitchEventTypeEnum), xmlReader.ReadContentAsString());
                }
                // After ReadContentAsString the reader rests on the end tag, so this Read moves
                // past it; for a self-closing element it moves past the element itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An element with no text sets Description to an empty string rather than
                    // leaving it null, so it is written back as an empty element.
                    Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModeSwitchFunction")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so a value that fails the facet check
                    // stops the read with the setter's exception.
                    ModeSwitchFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Zero or more CustomAttribute elements follow the scalar fields; each is added to the
            // collection, then read in place.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute")
            {
                CustomAttributeType i = new CustomAttributeType(this);
                CustomAttributes.Add(i);
                i.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion IXmlFormat members                    
    }
    /// <summary>
    /// A named scalar variable that can appear as a port item. Most of its scalar settings are
    /// optional and carry a Has flag or a null check, which decides both the getter's fallback and
    /// whether the element is written.
    /// </summary>
    public class PrimitiveVariableType: SmiObject, ISenderReceiverPortType_ChoiceItem, IVariableBase
    {
        
        private string _symbolName;
        
        private string _description;
        
        private ArrayDefinitionType _arrayDefinition;
        
        private AddressModeEnum _addressMode;
        
        /// <summary>
        /// Presence flags: AddressMode and BaseType fall back to defaults while their flag is
        /// false, whereas Min and Max throw instead.
        /// </summary>
        private bool _hasAddressMode;
        
        private BaseTypeEnum _baseType;
        
        private bool _hasBaseType;
        
        private double _min;
        
        private bool _hasMin;
        
        private double _max;
        
        private bool _hasMax;
        
        private ICustomAttributeCollection _customAttributes;

        public PrimitiveVariableType()
        {
        }

        public PrimitiveVariableType(ISmiObjectBase parent) : base(parent)
        {
        }
        public string SymbolName
        {
            get
            {
                // Returns a placeholder while no name has been set, which is why the writer always
                // emits a SymbolName element even for a fresh object; the placeholder is never
                // stored.
                if (_symbolName == null)
                {
                    return "Untitled";
                }
                return _symbolName;
            }
            set
            {
                // Applies the same facet check as ModeSwitchFunction, so XML input with an invalid
                // name throws during the read.
                if (!(DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value)))
                {
                    throw new SmiArgumentOutOfRangeException("The value for property PrimitiveVariableType.SymbolName is invalid or out of range.");
                }
                _symbolName = value;
            }
        }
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
        public ArrayDefinitionType ArrayDefinition
        {
            get
            {
                return _arrayDefinition;
            }
            set
            {
                // The setter sets the assigned definition's ParentElement to this variable;
                // assigning null clears the property without touching the previous definition.
                _arrayDefinition = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        public AddressModeEnum AddressMode
        {
            get
            {
                // Reading AddressMode without a value gives Direct; clearing HasAddressMode later
                // makes the getter fall back to Direct again, although _addressMode still holds
                // the old value.
                if (HasAddressMode == false)
                {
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
            get
            {
                return _hasAddressMode;
            }
            set
            {
                _hasAddressMode = value;
            }
        }
        public BaseTypeEnum BaseType
        {
            get
            {
                // Same pattern with float64 as the fallback; assigning any value, even float64,
                // sets HasBaseType, so the element gets written.
                if (HasBaseType == false)
                {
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
            get
            {
                return _hasBaseType;
            }
            set
            {
                _hasBaseType = value;
            }
        }
        public double Min
        {
            get
            {
                // Unlike AddressMode there is no fallback: reading Min before it is set throws
                // SmiPropertyValueNotSetException, so check HasMin first.
                if (_hasMin == false)
                {
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'PrimitiveVariableType.Min' failed. A value must be assigned first.");
                }
                return _min;
            }
            set
            {
                _min = value;
                _hasMin = true;
            }
        }
        /// <summary>
        /// Setting HasMin to true without assigning Min makes the getter return whatever _min
        /// holds, 0.0 on a fresh object; setting it to false hides the stored value and stops Min
        /// from being written.
        /// </summary>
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
        public double Max
        {
            get
            {
                if (_hasMax == false)
                {
                    throw new SmiPropertyValueNotSetException("Getter for optional property 'PrimitiveVariableType.Max' failed. A value must be assigned first.");
                }
                return _max;
            }
            set
            {
                _max = value;
                _hasMax = true;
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
        /// <summary>
        /// Replaces any existing definition with a new one, parented to this variable by the
        /// ArrayDefinition setter, and returns it to be filled in.
        /// </summary>
        public ArrayDefinitionType AddNewArrayDefinition()
        {
            ArrayDefinition = new ArrayDefinitionType();
            return ArrayDefinition;
        }
        #region IVisitable members

        /// <summary>
        /// Part of the visitor pattern and is called iteratively to visit child objects.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // ArrayDefinition is visited before the custom attributes; both sit one level below
            // this variable.
            if (visitor.CurrentLevel < visitor.MaxLevel && ArrayDefinition != null)
            {
                ArrayDefinition.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && CustomAttributes.Count > 0)
            {
                CustomAttributes.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        #endregion IVisitable members


        #region IXmlFormat members

        /// <summary>
        /// Serializes the object data to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer which receives the XML data.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Written unconditionally; the getter supplies the placeholder when no name has been
            // set.
            xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(SymbolName);
            xmlWriter.WriteEndElement();
            if (_description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            if (ArrayDefinition != null)
            {
                xmlWriter.WriteStartElement("ArrayDefinition", XmlFormatHelpers.NamespaceUrl);
                ArrayDefinition.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Optional elements are gated on their presence flags, not on their values, so a set
            // flag with the default value is still written.
            if (HasAddressMode == true)
            {
                xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(AddressMode.ToString());
                xmlWriter.WriteEndElement();
            }
            if (HasBaseType == true)
            {
                xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(BaseType.ToString());
                xmlWriter.WriteEndElement();
            }
            if (_hasMin == true)
            {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
                // Min and Max go through Float64ToString on the way out, and the reader parses
                // them back with ReadContentAsDouble, which expects the XML Schema double format.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Min));
                xmlWriter.WriteEndElement();
            }
            if (_hasMax == true)
            {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Max));
                xmlWriter.WriteEndElement();
            }
            if (CustomAttributes.Count > 0)
            {
                foreach (CustomAttributeType i in CustomAttributes)
                {
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    i.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Deserializes the object data from the current position of an XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader whose current position points to the data to deserialize from.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SymbolName")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    SymbolName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // There is no IsEmptyElement check here: the new definition's ReadFromXml is handed
            // the element itself, and the Read afterwards moves on.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArrayDefinition")
            {
                // Created without a parent, then assigned through the setter, which sets
                // ParentElement to this variable.
                ArrayDefinition = new ArrayDefinitionType();
                ArrayDefinition.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AddressMode")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property sets HasAddressMode, so an AddressMode
                    // element read from XML is written back even when it holds the default Direct.
                    AddressMode = (AddressModeEnum)Enum.Parse(typeof(AddressModeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BaseType")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    BaseType = (BaseTypeEnum)Enum.Parse(typeof(BaseTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Min")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Text that is not in XML Schema double form makes ReadContentAsDouble throw;
                    // a successful read also sets HasMin through the setter.
                    Min = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Max")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Max = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // Custom attributes come last; reading stops at the first node that is not a
            // CustomAttribute element.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute")
            {
                CustomAttributeType i = new CustomAttributeType(this);
                CustomAttributes.Add(i);
                i.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion IXmlFormat members                    
    }
    /// <summary>
    /// Ordered list of ports used for both the receiver and the sender side of a model interface.
    /// </summary>
    public class SenderReceiverPortCollection : SmiObjectCollection<SenderReceiverPortType>, ISenderReceiverPortCollection
    {
        public SenderReceiverPortCollection()
        {
        }

        public SenderReceiverPortCollection(ISmiObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        /// Appends, then sets the port's ParentElement to this collection, so a port's parent is
        /// the collection, not the model interface that owns it.
        /// </summary>
        public void Add(SenderReceiverPortType item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates a port with no constructor parent; the ParentElement assignment after the append
        /// is what links it to this collection.
        /// </summary>
        public SenderReceiverPortType AddNew()
        {
            var m_new = new SenderReceiverPortType();
            base.Add(m_new);
            m_new.ParentElement = this;
            return m_new;
        }
        /// <summary>
        /// Same as Add, but at the given position.
        /// </summary>
        public void Insert(int index, SenderReceiverPortType item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
