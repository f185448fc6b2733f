/*
 * Emits a return statement as XML, with the returned value nested under an expression element. A
 * null expression yields a bare return element.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILReturnExpression : RteILExpression
    {
        private RteILExpression expression;

        public RteILExpression Expression
        {
            set { this.expression = value; }
            get { return this.expression; }
        }

        public RteILReturnExpression(RteILExpression expression)
        {
            this.expression = expression;
            // Records the returned symbol as one more use on that symbol's counter.
            if (expression is RteILSymbolExpression)
            {
                (expression as RteILSymbolExpression).AddUse();
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The return element is attached to parent before its child is built.
            XmlElement stmtNode = (XmlElement) parent.AppendChild(xmlDoc.CreateElement("TL:return-expr", ns));
            if (expression != null)
            {
                XmlElement exprNode = (XmlElement)stmtNode.AppendChild(xmlDoc.CreateElement("TL:expression", ns));
                expression.ToXml(xmlDoc, exprNode);
            }

            return stmtNode;
        }
    }
}
