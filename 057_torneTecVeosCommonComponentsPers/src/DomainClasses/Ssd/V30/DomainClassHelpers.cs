using System;
using System.Xml;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// This type contains static members and methods supporting domain classes implementation details.
    /// </summary>
    class DomainClassHelpers
    {
        private static bool _disableFacetChecking;

        /// <summary>
        /// Gets or sets a value indicating whether the optional facet checks implemented in property setters should be skipped.
        /// </summary>        
        public static bool DisableFacetChecking
        {
            get
            {
                return DomainClassHelpers._disableFacetChecking;
            }
            set
            {
                DomainClassHelpers._disableFacetChecking = value;
            }
        }

        private static Regex _typeGuidRegex = null;

        /// <summary>
        /// This property provides TypeGuid facets enforcement and is used to check all values assigned to domain class properties of the SSD's guid type.
        /// </summary>
        internal static Regex TypeGuidRegex
        {
            get
            {
                // Built on first use; the lazy init is not synchronised, so two threads may each
                // build one, which is harmless because they are equivalent.
                if (_typeGuidRegex == null)
                {
                    // The pattern has no anchors, so it only finds a match; CheckTypeGuidFacets
                    // enforces that the match covers the whole value.
                    _typeGuidRegex = new Regex(@"[a-fA-F0-9]{8}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{12}");
                }

                return _typeGuidRegex;
            }
            set
            {
                _typeGuidRegex = value;
            }
        }

        /// <summary>
        /// This method is used to check all values assigned to domain class properties of the SSD's guid type.
        /// </summary>
        internal static bool CheckTypeGuidFacets(string value)
        {
            // When facet checking is disabled every value is accepted, including null and
            // malformed strings.
            if (DisableFacetChecking)
            {
                return true;
            }

            // A null value throws inside Match; an empty value matches nothing and yields an empty
            // string, so it passes only if the value itself is empty.
            string matchOutcome = TypeGuidRegex.Match(value).ToString();

            // The whole string must equal the first match, so extra characters before or after a
            // well-formed guid are rejected.
            if (!String.Equals(matchOutcome, value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Invariant culture keeps a dot as decimal separator regardless of the current thread
        /// culture, as XML requires.
        /// </summary>
        private static NumberFormatInfo numberFormatInfo = NumberFormatInfo.InvariantInfo;
        /// <summary>
        /// The tolerance is twice this value; the g5 form is kept only when its relative error is
        /// within it.
        /// </summary>
        private static double float32Epsilon = 0.00000047683712978141557d;
        private static double float64Epsilon = 0.0000000000000008881784197001251d;

        /// <summary>
        /// This is a helper method to translate a float parameter type value into its string representation required for proper XML serialization.
        /// </summary>
        public static string Float32ToString(float item)
        {
            // use framework for special float value encoding
            if (Single.IsNaN(item) || Single.IsPositiveInfinity(item) || Single.IsNegativeInfinity(item))
            {
                return XmlConvert.ToString(item);
            }

            // use a 5 digit non scientific notation first format a float item
            string float32String = String.Format(numberFormatInfo, "{0:g5}", item);

            // ...and use the result to initialize a float32StringTest instance of the float parameter type needed for calculation
            float float32StringTest = Single.Parse(float32String, numberFormatInfo);

            // to check whether the string representation of the item given is accurate, the string needs to be converted into a float
            // calculated exactness needs to be compared to the defined mathematical epsilon value of float parameter type,
            // (ExactnessNeeded = Math.Abs(1 - (float32StringTest / item)))
            // if the string is not as accurate as needed, the item needs to be formatted with a standard scientific notation
            // because parameter types have defferent accuracies (epsilons), a decision is needed
            if (Math.Abs(1d - (float32StringTest / item)) <= (2 * float32Epsilon))
            {
                return float32String;
            }
            else
            {
                return String.Format(numberFormatInfo, "{0:g10}", item);
            }
        }

        /// <summary>
        /// This is a helper method to translate a double parameter type value into its string representation required for proper XML serialization.
        /// </summary>
        public static string Float64ToString(double item)
        {
            // use framework for special float value encoding
            if (Double.IsNaN(item) || Double.IsPositiveInfinity(item) || Double.IsNegativeInfinity(item))
            {
                return XmlConvert.ToString(item);
            }

            // use a 5 digit non scientific notation first format a float item
            string float64String = String.Format(numberFormatInfo, "{0:g5}", item);

            // ...and use the result to initialize a float64StringTest instance of the double parameter type needed for calculation
            double float64StringTest = Double.Parse(float64String, numberFormatInfo);

            // to check whether the string representation of the item given is accurate, the string needs to be converted into a float
            // calculated exactness needs to be compared to the defined mathematical epsilon value of double parameter type,
            // (ExactnessNeeded = Math.Abs(1 - (float64StringTest / item)))
            // if the string is not as accurate as needed, the item needs to be formatted with a standard scientific notation
            // because parameter types have defferent accuracies (epsilons), a decision is needed
            if (Math.Abs(1 - (float64StringTest / item)) <= (2 * float64Epsilon))
            {
                return float64String;
            }
            else
            {
                return String.Format(numberFormatInfo, "{0:g18}", item);
            }
        }
    }

    public class TypeBus : SsdObject
    {
        private string _guid;
        private string _name;
        private TypeBusTypeEnum _busType;
        private UInt32 _bitsPerSecond;
        private TypeBusMessages _busMessages;
        private TypeBusControllerRefs _busControllerRefs;

        public TypeBus()
        {
        }

        public TypeBus(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the content of the type attribute of the guid class with respect to the facet constraints.
        /// </summary>
        public string guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                // Every assignment, including one made while reading XML, goes through the facet
                // check, so a malformed guid attribute aborts reading with
                // SsdArgumentOutOfRangeException.
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeBus.guid is invalid or out of range.");
                }

                this._guid = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the Name element.
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the BusType element.
        /// </summary>
        public TypeBusTypeEnum BusType
        {
            get
            {
                return this._busType;
            }
            set
            {
                this._busType = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the BitsPerSecond element.
        /// </summary>
        public UInt32 BitsPerSecond
        {
            get
            {
                return this._bitsPerSecond;
            }
            set
            {
                this._bitsPerSecond = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the BusMessages element.
        /// </summary>
        public TypeBusMessages BusMessages
        {
            get
            {
                return this._busMessages;
            }
            set
            {
                this._busMessages = value;

                // A null value clears the element; only a non-null value is reparented to this
                // bus.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the content of the BusControllerRefs element.
        /// </summary>
        public TypeBusControllerRefs BusControllerRefs
        {
            get
            {
                return this._busControllerRefs;
            }
            set
            {
                this._busControllerRefs = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;

            // Children are visited only while the raised level is strictly below MaxLevel, one
            // step stricter than the collection's own check.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.BusMessages != null)
                {
                    this.BusMessages.AcceptVisitor(visitor);
                }
                if (this.BusControllerRefs != null)
                {
                    this.BusControllerRefs.AcceptVisitor(visitor);
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// This method writes the XML representation of the specified SSD type attributes to the specified System.Xml.XmlWriter.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // The guid attribute is always written; a guid that was never set gives an empty
            // attribute value.
            xmlWriter.WriteStartAttribute("guid");
            xmlWriter.WriteString(this.guid);
            xmlWriter.WriteEndAttribute();
        }
        
        /// <summary>
        /// This method writes the XML representation of the specified SSD type elements to the specified System.Xml.XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            
            xmlWriter.WriteStartElement("BusType", XmlFormatHelpers.NamespaceUrl);
            // The enum is written by member name, which matches what Enum.Parse expects when
            // reading it back.
            xmlWriter.WriteString(this.BusType.ToString());
            xmlWriter.WriteEndElement();
            
            xmlWriter.WriteStartElement("BitsPerSecond", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteValue(this.BitsPerSecond);
            xmlWriter.WriteEndElement();
            
            // BusMessages and BusControllerRefs are optional and are written only when set.
            if (this.BusMessages != null)
            {
                xmlWriter.WriteStartElement("BusMessages", XmlFormatHelpers.NamespaceUrl);
                this.BusMessages.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (this.BusControllerRefs != null)
            {
                xmlWriter.WriteStartElement("BusControllerRefs", XmlFormatHelpers.NamespaceUrl);
                this.BusControllerRefs.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method reads the XML representation of the type's attributes from the specified System.Xml.XmlReader.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once for each attribute; attributes other than guid are skipped silently.
            if(xmlReader.LocalName == "guid")
            {
                this.guid = xmlReader.ReadContentAsString();
            }
        }

        /// <summary>
        /// This method reads the XML representation of the type's elements from the specified System.Xml.XmlReader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The child elements must appear in this fixed order; one out of place is skipped here
            // and then reported as a missing end element by ReadFromXml.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Name")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // An EndElement is accepted so that an element like <Name></Name> reads as an
                    // empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Name = xmlReader.ReadContentAsString();
                }

                // This Read moves past the end tag, or past the element itself when it is empty,
                // to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BusType")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    
                    // Enum.Parse is case-sensitive and throws ArgumentException for an unknown
                    // name, not an SSD exception.
                    this.BusType = (TypeBusTypeEnum)Enum.Parse(typeof(TypeBusTypeEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BitsPerSecond")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Reading as decimal and casting means a fractional value is truncated, and a
                    // negative or too large value throws OverflowException.
                    this.BitsPerSecond = (UInt32)xmlReader.ReadContentAsDecimal();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BusMessages")
            {
                // The new object is created without a parent; the property setter assigns this bus
                // as parent before reading starts.
                this.BusMessages = new TypeBusMessages();
                this.BusMessages.ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the child's end tag or empty element, so this
                // Read steps to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BusControllerRefs")
            {
                this.BusControllerRefs = new TypeBusControllerRefs();
                this.BusControllerRefs.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }

    public class TypeBusCollection : SsdObjectCollection<TypeBus>, ITypeBusCollection
    {
        public TypeBusCollection()
        {
        }

        public TypeBusCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        public void Add(TypeBus item)
        {
            base.Add(item);

            // The parent is the collection, not the owning element; RootElement still reaches the
            // root through the collection's own parent.
            item.ParentElement = this;
        }

        public TypeBus AddNew()
        {
            TypeBus item = new TypeBus();

            base.Add(item);

            item.ParentElement = this;

            return item;
        }

        public void Insert(int index, TypeBus item)
        {
            // An index past Count throws from List.Insert before the parent is set.
            base.Insert(index, item);

            item.ParentElement = this;
        }
    }

    public class TypeBusControllerRef : SsdObject
    {
        private string _guid;

        public TypeBusControllerRef()
        {
        }

        public TypeBusControllerRef(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the content of the type attribute of the guid class with respect to the facet constraints.
        /// </summary>
        public string guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeBusControllerRef.guid is invalid or out of range.");
                }

                this._guid = value;
            }
        }

        /// <summary>
        /// This method writes the XML representation of the specified SSD type attributes to the specified System.Xml.XmlWriter.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("guid");
            xmlWriter.WriteString(this.guid);
            xmlWriter.WriteEndAttribute();
        }
        
        /// <summary>
        /// This method reads the XML representation of the type's attributes from the specified System.Xml.XmlReader.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            if(xmlReader.LocalName == "guid")
            {
                this.guid = xmlReader.ReadContentAsString();
            }
        }
    }

    public class TypeBusControllerRefCollection : SsdObjectCollection<TypeBusControllerRef>, ITypeBusControllerRefCollection
    {
        public TypeBusControllerRefCollection()
        {
        }

        public TypeBusControllerRefCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        public void Add(TypeBusControllerRef item)
        {
            base.Add(item);

            item.ParentElement = this;
        }

        public TypeBusControllerRef AddNew()
        {
            TypeBusControllerRef item = new TypeBusControllerRef();

            base.Add(item);

            item.ParentElement = this;

            return item;
        }

        public void Insert(int index, TypeBusControllerRef item)
        {
            base.Insert(index, item);

            item.ParentElement = this;
        }
    }

    public class TypeBusControllerRefs : SsdObject
    {
        private ITypeBusControllerRefCollection _busControllerRefs;

        public TypeBusControllerRefs()
        {
        }

        public TypeBusControllerRefs(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the contents of the BusControllerRef element.
        /// </summary>
        public ITypeBusControllerRefCollection BusControllerRefs
        {
            get
            {
                // The collection is created on first access, so the getter never returns null and
                // reading Count is always possible.
                if (this._busControllerRefs == null)
                {
                    this._busControllerRefs = new TypeBusControllerRefCollection(this);
                }

                return this._busControllerRefs;
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;

            // The collection is entered only when it has items and the raised level is below
            // MaxLevel.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.BusControllerRefs.Count > 0))
            {
                this.BusControllerRefs.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// This method writes the XML representation of the specified SSD type elements to the specified System.Xml.XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // With no items nothing is written, so the wrapper element is left empty.
            if (this.BusControllerRefs.Count > 0)
            {
                IEnumerator pTypeBusControllerRef = this.BusControllerRefs.GetEnumerator();
                while (pTypeBusControllerRef.MoveNext())
                {
                    TypeBusControllerRef current = (TypeBusControllerRef)pTypeBusControllerRef.Current;
                    xmlWriter.WriteStartElement("BusControllerRef", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// This method reads the XML representation of the type's elements from the specified System.Xml.XmlReader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BusControllerRef")
            {
                // The item is added before reading, so if reading fails a partially filled entry
                // stays in the collection.
                TypeBusControllerRef item = new TypeBusControllerRef(this);
                this.BusControllerRefs.Add(item);

                item.ReadFromXml(xmlReader);
                // Steps past this item's end tag; the loop ends at the first sibling with another
                // name or at the parent's end tag.
                xmlReader.Read();
            }
        }
    }

    public class TypeBuses : SsdObject
    {
        private ITypeBusCollection _buses;

        public TypeBuses()
        {
        }

        public TypeBuses(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the contents of the Buses element.
        /// </summary>
        public ITypeBusCollection Buses
        {
            get
            {
                if (this._buses == null)
                {
                    this._buses = new TypeBusCollection(this);
                }

                return this._buses;
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Buses.Count > 0))
            {
                this.Buses.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// This method writes the XML representation of the specified SSD type elements to the specified System.Xml.XmlWriter.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.Buses.Count > 0)
            {
                IEnumerator pTypeBus = this.Buses.GetEnumerator();
                while (pTypeBus.MoveNext())
                {
                    TypeBus current = (TypeBus)pTypeBus.Current;
                    // Each bus is written in its own element named "Buses", the same name the
                    // reader looks for, so output and input stay in step.
                    xmlWriter.WriteStartElement("Buses", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// This method reads the XML representation of the type's elements from the specified System.Xml.XmlReader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Buses")
            {
                // The parent passed to the constructor is replaced by the collection when Add sets
                // ParentElement.
                TypeBus item = new TypeBus(this);
                this.Buses.Add(item);

                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
