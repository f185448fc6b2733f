/*
 * Describes a pointer type for XML emission: the pointed-to type plus optional const, volatile and
 * prefix-text qualifiers and an optional memory class. ToXml lets the base class create the
 * declaration element and builds a pointer element with the qualifier attributes. It then nests
 * the destination type inside that element, attaches it, and returns the outer declaration element
 * rather than the pointer element.
 */
using System;
using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILPointerTypeIdent : RteILTypeIdent, IRteIL
    {
        bool prefixConst = false;
        bool prefixVolatile = false;
        string prefixType = "";
        RteILTypeIdent destinationType;
        DDVariableClassID destinationVarClass;

        public bool PrefixConst
        {
            set { this.prefixConst = value; }
            get { return this.prefixConst; }
        }
        public bool PrefixVolatile
        {
            set { this.prefixVolatile = value; }
            get { return this.prefixVolatile; }
        }
        public System.String PrefixType
        {
            set { this.prefixType = value; }
            get { return this.prefixType; }
        }

        public RteILTypeIdent DestinationType
        {
            get { return this.destinationType; }
        }
        public DDVariableClassID DestinationVarClass
        {
            get { return this.destinationVarClass; }
        }

        public RteILPointerTypeIdent(bool anonymous, RteILTypeIdent destinationType, DDVariableClassID destinationVarClass)
            : base(anonymous)
        {
            this.destinationType = destinationType;
            this.destinationVarClass = destinationVarClass;
        }

        /// <summary>
        /// Leaves destinationVarClass null, so ToXml writes no ptr-class-name attribute.
        /// </summary>
        public RteILPointerTypeIdent(bool anonymous, RteILTypeIdent destinationType)
            : base(anonymous)
        {
            this.destinationType = destinationType;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement declNode = base.ToXml(xmlDoc, parent);
            XmlElement ptrNode = xmlDoc.CreateElement("TL:pointer-type-ident", ns);

            if (destinationVarClass != null)
            {
                ptrNode.SetAttribute("ptr-class-name", destinationVarClass.GetCompilerAbsMemClassName());
            }

            // Each qualifier attribute is written only when its flag is set, so its value is
            // always "yes"; a false flag leaves the attribute absent rather than writing "no".
            if (prefixConst == true)
            {
                ptrNode.SetAttribute("const", prefixConst ? "yes" : "no");
            }
            if (prefixVolatile == true)
            {
                ptrNode.SetAttribute("volatile", prefixVolatile ? "yes" : "no");
            }
            if (!String.IsNullOrEmpty(prefixType))
            {
                ptrNode.SetAttribute("type-prefix", prefixType);
            }

            // The destination type is serialized inside the pointer element, so a pointer to a
            // pointer yields a pointer element nested within the declaration that sits inside
            // another pointer element.
            destinationType.ToXml(xmlDoc, ptrNode);
            declNode.AppendChild(ptrNode);
            return declNode;
        }

    }
}
