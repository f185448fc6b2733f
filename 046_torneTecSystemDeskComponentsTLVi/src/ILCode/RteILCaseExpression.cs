/*
 * Emits one case label of a switch as XML. The label is a case element holding the condition under
 * an expression element, followed by the case body. The body is copied into a fresh wrapper block
 * whose indent is one deeper than this case's own, and a break is appended to that wrapper when
 * withBreak is set. The owning switch sets Indent just before calling ToXml, so its value matters
 * only at emission time.
 */
using System;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILCaseExpression : CustomCodeBase
    {
        private uint indent;
        private bool withBreak;
        private RteILExpression conditionExpr;
        private RteILCodeBlock block;

        public uint Indent
        {
            get { return this.indent; }

            set { this.indent = value; }
        }


        public bool WithBreak
        {
            get { return this.withBreak; }

            set { this.withBreak = value; }
        }

        public RteILExpression ConditionExpr
        {
            get { return this.conditionExpr; }
        }

        public RteILCodeBlock Block
        {
            set { this.block = value; }
            get { return this.block; }
        }

        public RteILCaseExpression(RteILExpression conditionExpr, bool withBreak)
        {
            this.withBreak = withBreak;
            this.conditionExpr = conditionExpr;
            // Starts with an empty body, so Block is non-null unless a caller later assigns null;
            // a null block makes ToXml emit only the condition.
            this.block = new RteILCodeBlock(false);

            // Counts the condition as one more use of the symbol.
            if (conditionExpr is RteILSymbolExpression)
            {
                (conditionExpr as RteILSymbolExpression).AddUse();
            }
        }

        public String ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            this.ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {

            XmlElement caseExprNode = xmlDoc.CreateElement("TL:case", ns);
            parent.AppendChild(caseExprNode);

            XmlElement exprNode = xmlDoc.CreateElement("TL:expression", ns);
            caseExprNode.AppendChild(exprNode);
            this.conditionExpr.ToXml(xmlDoc, exprNode); // emit the condition expression

            if (block != null)
            {
                // The break is added to this new wrapper rather than to block itself.
                RteILCodeBlock target = new RteILCodeBlock(true);
                target.AddCodeBlock(block);
                target.Indent = this.indent + 1;

                if (this.withBreak)
                {
                    RteILBreakExpression breakExpr = new RteILBreakExpression();
                    target.AddAsCmdLineExpStatement(breakExpr);
                }

                target.ToXml(xmlDoc, caseExprNode);
            }
            return caseExprNode;
        }
    }
}
