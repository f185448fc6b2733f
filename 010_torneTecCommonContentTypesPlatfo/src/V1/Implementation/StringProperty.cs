/*
 * A leaf item of a SpecialDataGroup that pairs an optional Key with a string Value. The Key
 * travels as an XML attribute and the Value as the element's text, and the matching Read methods
 * bring both back. Access by property name goes through GetPropertyValue and SetPropertyValue
 * after the base class has had its turn.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class StringProperty : Foundation.Implementation.PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IStringProperty
    {
        private string _key;
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        public StringProperty()
        {
        }

        public StringProperty(IPlatformDescriptionObjectBase parent) : base(parent)
        {
        }

        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted properties are not visited. As a leaf, it does not change the visitor's
            // depth.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<StringProperty>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for all instances. The Key and Value
                // descriptors are copied by name from IStringPropertyHelper's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(StringProperty));
                    _typeDescriptor.XsdName = "StringProperty";
                    _typeDescriptor.QualifiedName = "StringProperty";
                    _typeDescriptor.Description = "Represents a string value.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStringPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IStringPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStringPropertyHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
            // Base names are checked first; only names the base does not know reach Key and Value.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Key")
            {
                found = true;
                return Key;
            }
            if (propertyName == "Value")
            {
                found = true;
                return Value;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Key")
            {
                // The as-cast turns a non-string value into null instead of throwing, and the call
                // still reports success.
                Key = value as string;
                return true;
            }
            if (propertyName == "Value")
            {
                Value = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // A null Key writes no attribute, so reading the element back leaves Key null.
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
            // Value becomes the element's text content, with markup characters escaped by the
            // XmlWriter.
            xmlWriter.WriteString(Value);
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Acts only when the reader sits on an attribute named Key; any other attribute is
            // left to the base class.
            if (xmlReader.LocalName == "Key")
            {
                Key = xmlReader.ReadContentAsString();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Value is read only when the reader is on a text node. An element with no text leaves
            // Value unchanged, which is null on a new instance. ReadContentAsString also moves the
            // reader past the text.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }
    }
}
