/*
 * A leaf item of a SpecialDataGroup holding an optional Key and a URI kept as a plain string;
 * nothing here parses or checks it as a URI. It is serialized like the string property, with Key
 * as an attribute and Value as element text. Name-based get and set fall back to Key and Value
 * only after the base class declines.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    public class UriProperty : Foundation.Implementation.PlatformDescriptionObject, ISpecialDataGroup_ChoiceItem, IUriProperty
    {
        private string _key;
        private string _value;
        private static ITypeDescriptor _typeDescriptor;

        public UriProperty()
        {
        }

        public UriProperty(IPlatformDescriptionObjectBase parent) : base(parent)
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
            // A deleted property is skipped. Otherwise only this object is visited, since it has
            // no children and leaves the visitor's level unchanged.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit<UriProperty>(this, role);
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Created on the first read and reused afterwards. The Key and Value descriptors
                // are looked up by name in IUriPropertyHelper's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(UriProperty));
                    _typeDescriptor.XsdName = "UriProperty";
                    _typeDescriptor.QualifiedName = "UriProperty";
                    _typeDescriptor.Description = "Represents an Uniform Resource Identifier (URI). May be used to specify the path of an artifact.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUriPropertyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IPlatformDescriptionObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IUriPropertyHelper.TypeDescriptor.PropertyDescriptors["Key"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUriPropertyHelper.TypeDescriptor.PropertyDescriptors["Value"]);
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
            // The base class gets the first chance to resolve the name.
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
                Key = value as string;
                return true;
            }
            if (propertyName == "Value")
            {
                // Any non-string value, such as a System.Uri object, is stored as null because of
                // the as-cast, and the call still returns true.
                Value = value as string;
                return true;
            }
            return false;
        }

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // Key is optional: when it is null, the attribute is left out entirely.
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
            // The URI string is written as text content, escaped by the XmlWriter as needed.
            xmlWriter.WriteString(Value);
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Only an attribute whose local name is Key is taken, and its value is read as a
            // string.
            if (xmlReader.LocalName == "Key")
            {
                Key = xmlReader.ReadContentAsString();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Value is taken only from a text node at the reader's position. With no text, Value
            // keeps whatever it held before, which is null for a freshly created item. Reading the
            // content moves the reader past the text.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
        }
    }
}
