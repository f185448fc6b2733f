/*
 * Emits a switch statement as XML: a switch element under the base statement element, holding the
 * switch expression, then each case in list order, then an optional default section. Just before
 * each case is emitted, its indent is set to one more than the switch's, overwriting whatever it
 * held. The default block is copied into a wrapper with a deeper indent and always ends with a
 * break.
 */
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILSwitchStatement : RteILStatement
    {
        private RteILExpression conditionExpr;
        private List<RteILCaseExpression> cases;
        private RteILCodeBlock defaultBlock;

        public RteILExpression SwitchExpr
        {
            get { return this.conditionExpr; }
        }

        public List<RteILCaseExpression> Cases
        {
            get { return this.cases; }

            set { this.cases = value; }
        }

        public RteILCodeBlock DefaultBlock
        {
            get { return this.defaultBlock; }

            set { this.defaultBlock = value; }
        }

        public RteILSwitchStatement(RteILExpression conditionExpr)
            :base(false)
        {
            this.conditionExpr = conditionExpr;
            this.cases = new List<RteILCaseExpression>();

            // Counts the switch expression as a use when it is a symbol.
            if (conditionExpr is RteILSymbolExpression)
            {
                (conditionExpr as RteILSymbolExpression).AddUse();
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement stmtNode = base.ToXml(xmlDoc, parent);
            XmlElement switchStmtNode = xmlDoc.CreateElement("TL:switch", ns);
            stmtNode.AppendChild(switchStmtNode);

            XmlElement exprNode = xmlDoc.CreateElement("TL:expression", ns);
            switchStmtNode.AppendChild(exprNode);
            this.conditionExpr.ToXml(xmlDoc, exprNode); // emit the switch expression

            foreach (RteILCaseExpression caseExpr in this.cases)
            {
                // This is assigned on every emission, so an indent set on a case by its creator
                // does not survive.
                caseExpr.Indent = Indent + 1;
                caseExpr.ToXml(xmlDoc, switchStmtNode);
            }

            if (this.defaultBlock != null)
            {
                // Empty default section in code generation
                if (this.defaultBlock.Statements.Count > 0 || this.defaultBlock.VarDefs.Count > 0)
                {
                    XmlElement defExprNode = xmlDoc.CreateElement("TL:default", ns);
                    switchStmtNode.AppendChild(defExprNode);

                    // The break is added to the wrapper, not to defaultBlock itself.
                    RteILCodeBlock blk = new RteILCodeBlock(true);
                    blk.AddCodeBlock(this.defaultBlock);
                    blk.Indent = this.Indent + 1;
                    // Always add a "break" statement at end of a case block even for the default case!
                    RteILBreakExpression breakExpr = new RteILBreakExpression();
                    blk.AddAsCmdLineExpStatement(breakExpr);

                    blk.ToXml(xmlDoc, defExprNode);
                }
            }
            return switchStmtNode;
        }
    }
}
