/*
 * Names a simple, non-composite type for XML emission. Most constructors resolve a model element
 * to a typedef through the data type servers and keep only its short name; these elements are a
 * base type, argument, port argument, data element, event element or typedef. The data-type and
 * mode-group overloads build the name directly. Some constructors also set the array width
 * inherited from the base. ToXml writes one element with the name and optional tag under the
 * declaration element made by the base, then returns that inner element.
 */
using System;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILSimpleTypeIdent : RteILTypeIdent
    {
        private String name;
        private String tag;

        public String Name
        {
            get { return this.name; }
        }
        public String Tag
        {
            get { return this.tag; }
        }

        /// <summary>
        /// This is the only constructor that takes a tag or an anonymous flag; all others pass
        /// false to the base and leave the tag empty or null.
        /// </summary>
        public RteILSimpleTypeIdent(bool anonymous, String name, String tag = "")
            : base(anonymous)
        {
            this.name = name;
            this.tag = tag;
        }

        public RteILSimpleTypeIdent(RteBaseType baseType, RteDataElementBase rteDataElement)
            : base(false)
        {
            DDTypedefID ddTypedef = RteDataTypeServer.CreateBaseType(baseType, rteDataElement);
            this.name = ddTypedef.GetShortName();
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RteDataType dataType)
            : base(false)
        {
            this.name = dataType.Name;
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RteArgument argument)
            :base(false)
        {
            DDTypedefID ddTypedef = RteDataTypeServer.CreateType(argument);
            this.name = ddTypedef.GetShortName();
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RtePortDefinedArgument portDefArg)
            : base(false)
        {
            DDTypedefID ddTypedef = RteDataTypeServer.CreatePrimitiveType(portDefArg.DataType);
            this.name = ddTypedef.GetShortName();
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RteDataElementBase dataElement)
            :base(false)
        {
            DDTypedefID ddTypedef = RteDataTypeServer.CreateType(dataElement);
            // The width is copied only when the data type defines one; otherwise ArrayWidth keeps
            // the base's value.
            if (dataElement.DataType.Width != null)
            {
                this.ArrayWidth = dataElement.DataType.Width;
            }
            this.name = ddTypedef.GetShortName();
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RteEventElement eventElement)
            : base(false)
        {
            DDTypedefID ddTypedef = RteDataTypeServer.CreateType(eventElement);
            this.name = ddTypedef.GetShortName();
            this.tag = "";
        }

        public RteILSimpleTypeIdent(RteModeDeclarationGroup modeGroup)
            : base(false)
        {
            // For a mode group type name Door, the result is "Rte_ModeType_Door".
            this.name = "Rte_ModeType_" + modeGroup.ModeDeclarationGroupTypeName;
            this.tag = "";
        }

        public RteILSimpleTypeIdent(DDTypedefID ddTypedef)
            : base(false)
        {
            this.name = ddTypedef.GetShortName();

            // An implicit structure is marked anonymous instead of receiving an array width, which
            // overrides the false passed to the base.
            if (String.Equals(this.name, "IMPLICIT_STRUCT", StringComparison.InvariantCulture ))
            {
                this.Anonymous = true;
            }
            else
            {
                this.ArrayWidth = DDTypedefServer.GetAutosarArrayWidth(ddTypedef);
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement declNode = base.ToXml(xmlDoc, parent);
            XmlElement simpTypeNode = xmlDoc.CreateElement("TL:simple-type-ident", ns);
            // Name and tag are each omitted when null or empty.
            if (!String.IsNullOrEmpty(this.name))
            {
                simpTypeNode.SetAttribute("name", this.name);
            }
            if (!String.IsNullOrEmpty(this.tag))
            {
                simpTypeNode.SetAttribute("tag", this.tag);
            }
            declNode.AppendChild(simpTypeNode);
            return simpTypeNode;
        }
    }
}
