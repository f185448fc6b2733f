/*
 * Emits a struct or union type as XML. It adds a strunion element under the base class's
 * declaration element, with a struct attribute of "yes" for a struct and "no" for a union. The
 * element also carries an optional tag and holds one child per component, in array order.
 */
using System;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILStrUnionTypeIdent : RteILTypeIdent
    {
        private String name;
        private String tag;
        private bool structNotUnion;
        private RteILStructCompDef[] components;

        public String Name
        {
            get { return this.name; }
        }
        public RteILStructCompDef[] Components
        {
            get { return this.components; }
        }

        public RteILStrUnionTypeIdent(bool anonymous, bool structNotUnion, String tag, String name, RteILStructCompDef [] components)
            : base(anonymous)
        {
            this.name = name;
            this.structNotUnion = structNotUnion;
            this.tag = tag;
            this.components = components;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement declNode = base.ToXml(xmlDoc, parent);
            XmlElement strUnionNode = xmlDoc.CreateElement("TL:strunion-type-ident", ns);
            declNode.AppendChild(strUnionNode);

            strUnionNode.SetAttribute("struct", this.structNotUnion ? "yes" : "no");
            if (!String.IsNullOrEmpty(tag))
            {
                strUnionNode.SetAttribute("tag", tag);
            }
            // A null component array yields an element with no component children; each component
            // writes its own struct-comp-def element beneath this one.
            if (this.components != null)
            {
                foreach (RteILStructCompDef comp in this.components)
                {
                    comp.ToXml(xmlDoc, strUnionNode);
                }
            }
            return strUnionNode;
        }

    }
}
