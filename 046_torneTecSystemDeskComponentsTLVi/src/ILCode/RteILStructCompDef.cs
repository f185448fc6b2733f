/*
 * Describes one member of a struct or union: its type, its symbol, optional qualifiers, a bit
 * width and a comment. ToXml appends a struct-comp-def element to the given parent, writes only
 * the qualifiers that are set, then emits the type followed by the symbol as children. ToCode and
 * the parameterless ToXml both build a new document with this member as its root. ToCode hands
 * that document to RteILFactory.Render for text, and the parameterless ToXml returns the document
 * itself.
 */
using System;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILStructCompDef : CustomCodeBase, IRteIL
    {
        private bool constPrefix = false;
        private bool volatilePrefix = false;
        private String typePrefix = "";
        /// <summary>
        /// Null means no width attribute; any other value, including zero, is written.
        /// </summary>
        private UInt32? width;
        private String cookedComment = "";
        private RteILSymbolExpression symbol;
        private RteILTypeIdent type;

        public Boolean ConstPrefix
        {
            get { return this.constPrefix; }
            set { this.constPrefix = value; }
        }
        public Boolean VolatilePrefix
        {
            get { return this.volatilePrefix; }
            set { this.volatilePrefix = value; }
        }
        public String TypePrefix
        {
            get { return this.typePrefix; }
            set { this.typePrefix = value; }
        }
        public UInt32? Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        public String CookedComment
        {
            get { return this.cookedComment; }
            set { this.cookedComment = value; }
        }

        public RteILSymbolExpression Symbol
        {
            get { return this.symbol; }
        }

        public RteILTypeIdent Type
        {
            get { return this.type; }
        }

        public RteILStructCompDef(RteILTypeIdent type, RteILSymbolExpression symbol)
        {
            this.type = type;
            this.symbol = symbol;
        }

        public String ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            this.ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The element is appended to the parent before its attributes are set, so when parent
            // is the document this element becomes the root.
            XmlElement structCompDefNode = xmlDoc.CreateElement("TL:struct-comp-def", ns);

            parent.AppendChild(structCompDefNode);

            if (!String.IsNullOrEmpty(this.cookedComment))
            {
                structCompDefNode.SetAttribute("cooked-comment", this.cookedComment);
            }

            if (!String.IsNullOrEmpty(this.typePrefix))
            {
                structCompDefNode.SetAttribute("type-prefix", this.typePrefix);
            }
            if (this.width.HasValue )
            {
                // Written as the decimal value; for example, a width of 3 gives width="3".
                structCompDefNode.SetAttribute("width", this.width.ToString());
            }
            // Const and volatile appear only as "yes"; a false flag leaves the attribute absent.
            if (this.constPrefix == true)
            {
                structCompDefNode.SetAttribute("const", "yes");
            }
            if (this.volatilePrefix == true)
            {
                structCompDefNode.SetAttribute("volatile", "yes");
            }
            // The type is emitted before the symbol, and both must be non-null.
            type.ToXml(xmlDoc, structCompDefNode);
            symbol.ToXml(xmlDoc, structCompDefNode);
            return structCompDefNode;
        }

        public XmlDocument ToXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            this.ToXml(xmlDoc, xmlDoc);
            return xmlDoc;
        }
    }
}
