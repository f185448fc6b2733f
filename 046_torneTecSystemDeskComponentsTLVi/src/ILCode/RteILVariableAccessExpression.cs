/*
 * Builds a nested member-of-structure access from a data dictionary variable by walking up its
 * parent chain. ToXml writes only that nested expression.
 */
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILVariableAccessExpression : RteILExpression
    {
        private RteILExpression accessExpression = null;

        public RteILVariableAccessExpression(DDVariableID ddVariable)
        {
            // create base access symbol
            this.accessExpression = new RteILSymbolExpression(ddVariable);

            // Each step wraps the access built so far under the parent's symbol. For variable c
            // with parent b and grandparent a, this gives (b, c) and then (a, (b, c)), so a is
            // outermost.
            while (ddVariable.Parent != null)
            {
                this.accessExpression = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                    new RteILSymbolExpression(ddVariable.Parent), this.accessExpression);
                ddVariable = ddVariable.Parent;
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement xmlAccessExpr = null;

            if (this.accessExpression != null)
            {
                // The nested expression writes straight into the given parent, with no wrapper
                // element of its own.
                xmlAccessExpr = this.accessExpression.ToXml(xmlDoc, parent);
            }

            return xmlAccessExpr;
        }
    }
}
