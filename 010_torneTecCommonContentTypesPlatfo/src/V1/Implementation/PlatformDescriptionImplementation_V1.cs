/*
 * Defines three keyed value entries for boolean, float and integer data, a keyed reference entry,
 * and an abstract named base for objects that can be located by path. Every value entry keeps both
 * Key and Value as strings: Key travels as an XML attribute and Value as the element's text, with
 * no parsing into the type its name suggests. The reference entry owns a lazily created
 * AnyElementObjectRef, visits it one level deeper and writes it as a child element only when it
 * carries a path. In every type, property access by name and XML reading and writing call the base
 * class first and handle their own names only afterwards, and each type descriptor is built once
 * on first use.
 */
namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
    using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Key/value entry whose value is kept as raw text; nothing here checks that Value actually
    /// holds a boolean.
    /// </summary>
    public class BooleanProperty : PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IBooleanProperty
    {
        private string _key;

        /// <summary>
        /// Stored exactly as read or assigned; an unset Value is null.
        /// </summary>
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        public BooleanProperty()
        {
        }

        public BooleanProperty(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// Deleted entries are skipped without calling the visitor; this type has no children to
        /// pass the visitor on to.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<BooleanProperty>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created on the first read and kept in the static field, so every later call
                // returns the same descriptor with Key and Value registered once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(BooleanProperty));
                    _typeDescriptor.XsdName = "BooleanProperty";
                    _typeDescriptor.QualifiedName = "BooleanProperty";
                    _typeDescriptor.Description = "Represents a boolean value.";
                    // Linking the base descriptor makes inherited properties reachable through the
                    // chain, so only this type's own Key and Value are listed below.
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBooleanPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBooleanPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBooleanPropertyHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            // The base class gets the first chance at the name; Key and Value are only looked up
            // when it left found false.
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Key":
                    found = true;
                    return Key;
                case "Value":
                    found = true;
                    return Value;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Key":
                    // The as cast turns any non-string value into null instead of throwing, so
                    // passing a boxed true clears Key.
                    Key = value as String;
                    return true;
                case "Value":
                    Value = value as String;
                    return true;
                default:
                    return false;
            }
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            // A null Key writes no attribute, so a fresh object read from that XML keeps Key null.
            if (Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(Key);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            // Value is written as the element's own text content rather than as a child element,
            // which is why ReadElementsFromXml looks for a text node.
            xmlWriter.WriteString(Value);
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            // The reader's current LocalName selects the attribute; names other than Key are not
            // handled here.
            switch (xmlReader.LocalName)
            {
                case "Key":
                    Key = xmlReader.ReadContentAsString();
                    break;
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only a text node sets Value; on an element or any other node Value keeps its earlier
            // content, such as null on a new object.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }    }
    /// <summary>
    /// Same pattern as BooleanProperty: Key as an attribute and Value as raw text content, with no
    /// check that the text forms a number.
    /// </summary>
    public class FloatProperty : PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IFloatProperty
    {
        private string _key;

        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        public FloatProperty()
        {
        }

        public FloatProperty(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        /// <summary>
        /// Kept as a string, so text such as 1.5 or 1,5 is stored unchanged and is not converted
        /// here.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<FloatProperty>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FloatProperty));
                    _typeDescriptor.XsdName = "FloatProperty";
                    _typeDescriptor.QualifiedName = "FloatProperty";
                    _typeDescriptor.Description = "Represents a float value.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFloatPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IFloatPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFloatPropertyHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Key":
                    found = true;
                    return Key;
                case "Value":
                    found = true;
                    return Value;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Key":
                    Key = value as String;
                    return true;
                case "Value":
                    // Only strings are accepted; a boxed float such as 1.5f becomes null through
                    // the as cast, so callers pass "1.5".
                    Value = value as String;
                    return true;
                default:
                    return false;
            }
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            if (Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(Key);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            xmlWriter.WriteString(Value);
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            switch (xmlReader.LocalName)
            {
                case "Key":
                    Key = xmlReader.ReadContentAsString();
                    break;
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Value is taken only from a text node at the current reader position; without one it
            // is left unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }    }
    /// <summary>
    /// Third variant of the same key/value pattern, differing from the other two only in its
    /// descriptor and the type argument passed to the visitor.
    /// </summary>
    public class IntegerProperty : PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IIntegerProperty
    {
        private string _key;

        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        public IntegerProperty()
        {
        }

        public IntegerProperty(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        /// <summary>
        /// An integer value is still held as a string, so even text too long for any numeric type
        /// is stored without error.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<IntegerProperty>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IntegerProperty));
                    _typeDescriptor.XsdName = "IntegerProperty";
                    _typeDescriptor.QualifiedName = "IntegerProperty";
                    _typeDescriptor.Description = "Represents an integer value.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIntegerPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IIntegerPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIntegerPropertyHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Key":
                    found = true;
                    return Key;
                case "Value":
                    found = true;
                    return Value;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Key":
                    Key = value as String;
                    return true;
                case "Value":
                    // A boxed int such as 42 is turned into null by the as cast, so callers must
                    // pass the string "42" instead.
                    Value = value as String;
                    return true;
                default:
                    return false;
            }
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            if (Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(Key);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            // Writes the raw string unchanged; no integer formatting is applied on the way out.
            xmlWriter.WriteString(Value);
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            switch (xmlReader.LocalName)
            {
                case "Key":
                    Key = xmlReader.ReadContentAsString();
                    break;
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads text content only when the reader is on a text node; otherwise Value is not
            // touched.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }    }
    /// <summary>
    /// Base for named objects: adds Name, derives a slash-separated path from the names of
    /// referrable ancestors, and orders objects by Name before falling back to the base ordering.
    /// </summary>
    public abstract class PlatformDescriptionReferrableObject : PlatformDescriptionObject, IPlatformDescriptionReferrableObject, IReferrable
    {
        private string _name;
        private static ITypeDescriptor _typeDescriptor;

        public PlatformDescriptionReferrableObject()
        {
        }

        public PlatformDescriptionReferrableObject(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Calls the parameterless base constructor, so unlike the parent overload no parent is
        /// passed on.
        /// </summary>
        public PlatformDescriptionReferrableObject(string name)
        {
            this.Name = name;
        }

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
        /// Walks up through ParentElement to the root and prepends one segment per referrable
        /// object while skipping other objects, so the result begins with the outermost name. For
        /// example, an object named x whose parent is not referrable and whose grandparent is named
        /// Root gives /Root/x. Since this object is itself referrable, the path always has at least
        /// one segment.
        /// </summary>
        public string ElementPath
        {
            get
            {
                string path = String.Empty;
                IPlatformDescriptionObjectBase current = this;
                while (current != null)
                {
                    IPlatformDescriptionReferrableObject referrable = current as IPlatformDescriptionReferrableObject;
                    if (referrable != null)
                    {
                        // For example, a name a/b becomes the segment /a$(slash)b.
                        string name = referrable.Name;
                        // A null name is written as "/(null)" so the depth of the path stays
                        // visible, and a "/" inside a name is written as "$(slash)", so such a
                        // name stays a single path level in the result.
                        path = (name != null ? "/" + name.Replace("/", "$(slash)") : "/(null)") + path;
                    }
                    // Moving on past objects that are not referrable keeps named ancestors above
                    // them in the path; the loop ends at the first null parent.
                    current = current.ParentElement;
                }
                return path;
            }
        }

        /// <summary>
        /// Orders by Name: a null argument sorts before this object, an object without a Name sorts
        /// before one with a Name, and equal or both-null names fall back to the base comparison.
        /// For example, comparing alpha with beta gives a negative result.
        /// </summary>
        public override int CompareTo(object obj)
        {
            IPlatformDescriptionReferrableObject other = obj as IPlatformDescriptionReferrableObject;
            if (other == null)
            {
                if (obj == null)
                {
                    return 1;
                }
                // Other objects that are not referrable are compared only by the base rule.
                return base.CompareTo(obj);
            }
            string ownName = Name;
            string otherName = other.Name;
            if (ownName != null && otherName != null)
            {
                // String.CompareTo compares by the current culture rather than ordinally; any
                // nonzero result decides the order at once.
                int result = ownName.CompareTo(otherName);
                if (result != 0)
                {
                    return result;
                }
            }
            else if (ownName != null)
            {
                return 1;
            }
            else if (otherName != null)
            {
                return -1;
            }
            // Reached when the names are equal or both are null.
            return base.CompareTo(obj);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PlatformDescriptionReferrableObject));
                    // No XsdName is set, and the qualified name is Referrable, while the concrete
                    // types use their class name for both.
                    _typeDescriptor.QualifiedName = "Referrable";
                    _typeDescriptor.Description = "Common base class for all referrable classes in this namespace.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionReferrableObjectHelper.TypeDescriptor.PropertyDescriptors["Name"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Name":
                    found = true;
                    return Name;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Name":
                    // A non-string value becomes null through the as cast rather than throwing.
                    Name = value as String;
                    return true;
                default:
                    return false;
            }
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            // The Name element is written in the format's namespace every time, even when Name is
            // null.
            xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Name);
            xmlWriter.WriteEndElement();
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Acts only when the reader sits on a Name element; otherwise the reader is not moved
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Name")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto its content before the text node is checked
                    // and read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Name");
                    Name = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element itself, so an empty Name
                // element leaves Name unchanged and the reader beyond the element.
                xmlReader.Read();
            }
        }    }
    /// <summary>
    /// Keyed entry that points at another element through an owned AnyElementObjectRef instead of
    /// holding a value.
    /// </summary>
    public class RefProperty : PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IRefProperty
    {
        private string _key;

        /// <summary>
        /// Created on the first read of ElementRef with this entry as parent, and not replaced
        /// afterwards, since there is no setter and SetPropertyValue refuses the name.
        /// </summary>
        private IAnyElementObjectRef _elementRef;
        private static ITypeDescriptor _typeDescriptor;

        public RefProperty()
        {
        }

        public RefProperty(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public IAnyElementObjectRef ElementRef
        {
            get
            {
                // Because the getter creates the reference on demand, ElementRef is never null
                // when read, and visiting or writing creates one if none existed yet.
                if (_elementRef == null)
                {
                    _elementRef = new AnyElementObjectRef(this);
                }
                return _elementRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<RefProperty>(this, role);
            // The level is raised before the depth check and lowered afterwards, so it is back at
            // its old value on return. For example, with MaxLevel 0 and CurrentLevel 0 the level
            // becomes 1, the reference is not visited, and the level returns to 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ElementRef != null)
                {
                    this.ElementRef.AcceptVisitor(visitor, "ElementRef");
                }
            }
            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RefProperty));
                    _typeDescriptor.XsdName = "RefProperty";
                    _typeDescriptor.QualifiedName = "RefProperty";
                    _typeDescriptor.Description = "Represents a path-based reference to an element.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IRefPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefPropertyHelper.TypeDescriptor.PropertyDescriptors["ElementRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Key":
                    found = true;
                    return Key;
                case "ElementRef":
                    found = true;
                    return ElementRef;
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Key":
                    Key = value as String;
                    return true;
                case "ElementRef":
                    // The reference object cannot be replaced by name; its content is changed
                    // through the object ElementRef returns.
                    throw new PlatformDescriptionArgumentOutOfRangeException("Object reference property 'RefProperty.ElementRef' is readonly.");
                default:
                    return false;
            }
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            if (Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(Key);
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            
            if (ElementRef != null)
            {
                // A reference with a null or empty TargetPath produces no ElementRef element at
                // all, so a cleared reference is left out of the XML.
                if (!String.IsNullOrEmpty(ElementRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ElementRef", XmlFormatHelpers.NamespaceUrl);
                    ElementRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            switch (xmlReader.LocalName)
            {
                case "Key":
                    Key = xmlReader.ReadContentAsString();
                    break;
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ElementRef")
            {
                // Reading the reference's content is handed to the reference object; the following
                // Read then moves the reader on from where ReadFromXml leaves it.
                ElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }    }
}
