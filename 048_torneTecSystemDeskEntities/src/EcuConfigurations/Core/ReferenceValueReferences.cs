using System;
using System.Linq;
using System.Xml.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    /// <summary>
    /// The reference values of an <see cref="EcuConfigurationContainer"/> as the model keeps them: each is a
    /// <see cref="NamedObjectReference"/> in the container's ReferenceValues whose custom string attribute
    /// "autosar214" holds the AUTOSAR text of the value (DEFINITION-REF and VALUE-REF), as the AUTOSAR import
    /// writes it. The reference's own target is the value's target.
    /// </summary>
    public static class ReferenceValueReferences
    {
        private const string AutosarAttributeName = "autosar214";

        /// <summary>The definition reference of the value (text of its DEFINITION-REF); empty if it has none.</summary>
        public static string GetDefinitionReference(this NamedObjectReference reference)
        {
            XElement value = GetAutosarValue(reference);
            XElement definition = value == null ? null : value.Elements().FirstOrDefault(e => e.Name.LocalName == "DEFINITION-REF");
            return definition == null ? string.Empty : definition.Value;
        }

        /// <summary>The element the value refers to, or null if the reference does not resolve.</summary>
        public static INamedEntity GetValueTarget(this NamedObjectReference reference)
        {
            INamedEntity target;
            reference.TryNamedTarget(out target);
            return target;
        }

        /// <summary>The path the value refers to: the text of its VALUE-REF, or the reference's own path if it holds no AUTOSAR text.</summary>
        public static string GetValuePath(this NamedObjectReference reference)
        {
            XElement value = GetAutosarValue(reference);
            if (value == null)
            {
                return reference.TargetQualifiedName.ToString();
            }
            XElement valueRef = value.Elements().FirstOrDefault(e => e.Name.LocalName == "VALUE-REF");
            return valueRef == null ? string.Empty : valueRef.Value;
        }

        /// <summary>Sets the path the value refers to (the text of its VALUE-REF, or the reference's own path if it holds no AUTOSAR text).</summary>
        public static void SetValuePath(this NamedObjectReference reference, string path)
        {
            StringAttribute attribute = GetAutosarAttribute(reference);
            XElement value = attribute == null ? null : ParseValue(attribute);
            if (value == null)
            {
                reference.Update(NamedObjectReference.CreateTemporaryNamedReference(path));
                return;
            }
            XElement valueRef = value.Elements().FirstOrDefault(e => e.Name.LocalName == "VALUE-REF");
            if (valueRef != null && valueRef.Value != path)
            {
                valueRef.Value = path ?? string.Empty;
                attribute.StringAttributeValue = value.ToString(SaveOptions.DisableFormatting);
            }
        }

        private static StringAttribute GetAutosarAttribute(NamedObjectReference reference)
        {
            var attributes = reference.CustomStringAttributes;
            return attributes == null ? null : attributes.FirstOrDefault(a => a.Name == AutosarAttributeName);
        }

        private static XElement GetAutosarValue(NamedObjectReference reference)
        {
            StringAttribute attribute = GetAutosarAttribute(reference);
            return attribute == null ? null : ParseValue(attribute);
        }

        private static XElement ParseValue(StringAttribute attribute)
        {
            if (string.IsNullOrEmpty(attribute.StringAttributeValue))
            {
                return null;
            }
            try
            {
                return XElement.Parse(attribute.StringAttributeValue);
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }
    }
}
