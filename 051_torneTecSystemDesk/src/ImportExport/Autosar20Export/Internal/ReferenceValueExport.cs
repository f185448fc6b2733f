/*
 * Adds REFERENCE-VALUE entries under a REFERENCE-VALUES container that is created once per parent
 * and then reused. The first overload takes a definition path and a target path as strings. The
 * second copies a named reference's custom string attributes through
 * BasicsExport.ExportUnsupportedData and adds its target's qualified name.
 */
using torneTec.SystemDesk.Core;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    class ReferenceValueExport
    {

        #region Basic References

        internal static void ExportReference(XmlElement parentNode, string definitionRef, string reference)
        {
            // Writes nothing only when both strings are empty; either one alone still produces a
            // REFERENCE-VALUE.
            if (string.IsNullOrEmpty(reference) && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");
            XmlElement refNode = Common.CreateXmlElement(parentNode, "REFERENCE-VALUE", string.Empty);
            // No entity is passed, so the definition reference can only come from the given
            // string.
            EcuSystemExport.SecureExportDefinitionRef(refNode, null, definitionRef);
            if (!string.IsNullOrEmpty(reference))
            {
                Common.CreateXmlElement(refNode, "VALUE-REF", reference);
            }
        }

        internal static void ExportReference(XmlElement parentNode, NamedObjectReference reference)
        {
            // A reference with no custom string attributes is skipped even when it has a target
            // name.
            if (reference == null || reference.CustomStringAttributes.Count == 0)
            {
                return;
            }

            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");
            XmlElement refNode = Common.CreateXmlElement(parentNode, "REFERENCE-VALUE", string.Empty);
            BasicsExport.ExportUnsupportedData(reference.CustomStringAttributes, refNode);
            // VALUE-REF is added only when the qualified name gives a non-empty string, so an
            // unnamed target leaves just the copied attributes.
            if (!string.IsNullOrEmpty(reference.TargetQualifiedName.ToString()))
            {
                Common.CreateXmlElement(refNode, "VALUE-REF", reference.TargetQualifiedName.ToString());
            }
        }

        #endregion Basic References
    }
}
