/*
 * Emits a literal string expression as a string-expr element beneath the base expression element,
 * carrying the raw value and a yes or no quotes flag.
 */
using System;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILStringExpr : RteILExpression, IRteIL
    {
        private String value;
        private Boolean quotes;

        public Boolean Quotes
        {
            get { return this.quotes; }
            set { this.quotes = value; }
        }

        /// <summary>
        /// Quotes stays false with this overload, so the value is written with quotes="no".
        /// </summary>
        public RteILStringExpr(String value)
        {
            this.value = value;
        }

        public RteILStringExpr(String value, Boolean quotes)
        {
            this.value = value;
            this.quotes = quotes;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement exprNode = base.ToXml(xmlDoc, parent);
            XmlElement strExprNode = xmlDoc.CreateElement("TL:string-expr", ns);
            exprNode.AppendChild(strExprNode);

            strExprNode.SetAttribute("value", value);
            // Both attributes are always written, unlike the optional attributes of most other
            // nodes.
            strExprNode.SetAttribute("quotes", quotes ? "yes" : "no");
            return strExprNode;
        }

    }
}
