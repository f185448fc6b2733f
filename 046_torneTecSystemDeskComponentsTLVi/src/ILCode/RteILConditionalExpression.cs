/*
 * Represents a three-operand conditional expression and writes it as a TL:conditional-expr
 * element. Its three TL:expression children appear in constructor argument order.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILConditionalExpression : RteILExpression
    {
        #region Private Fields
        /// <summary>
        /// The operands are written by position only, so swapping constructor arguments changes the
        /// rendered expression.
        /// </summary>
        RteILExpression expr1;
        RteILExpression expr2;
        RteILExpression expr3;
        #endregion

        #region Constructors
        public RteILConditionalExpression(RteILExpression expr1, RteILExpression expr2, RteILExpression expr3)
        {
            this.expr1 = expr1;
            this.expr2 = expr2;
            this.expr3 = expr3;
        }
        #endregion 

        #region Public Methods
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement condExpr = xmlDoc.CreateElement("TL:conditional-expr", ns);
            parent.AppendChild(condExpr);

            // Each local XmlElement has the same name as an operand field, so the this. qualifier
            // is what selects the stored operand.
            XmlElement expr1 = xmlDoc.CreateElement("TL:expression", ns);
            condExpr.AppendChild(expr1);
            this.expr1.ToXml(xmlDoc, expr1);

            XmlElement expr2 = xmlDoc.CreateElement("TL:expression", ns);
            condExpr.AppendChild(expr2);
            this.expr2.ToXml(xmlDoc, expr2);

            XmlElement expr3 = xmlDoc.CreateElement("TL:expression", ns);
            condExpr.AppendChild(expr3);
            this.expr3.ToXml(xmlDoc, expr3);

            return condExpr;
        } 
        #endregion
    }
}
