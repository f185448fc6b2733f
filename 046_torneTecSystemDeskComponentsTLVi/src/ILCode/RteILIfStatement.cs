/*
 * Models an if statement made of a condition expression, an if block and an else block, both
 * created empty and filled by callers. ToXml writes a TL:if element containing the condition
 * wrapped in TL:expression, then the if block, then the else block only when it is non-empty.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILIfStatement : RteILStatement
    {
        RteILExpression conditionExpr;
        RteILCodeBlock ifCodeBlock;
        public RteILCodeBlock IfCodeBlock
        {
            get { return ifCodeBlock; }
            // The if block can be replaced entirely, while the else block can only be filled in
            // place.
            set { ifCodeBlock = value; }
        }

        RteILCodeBlock elseCodeBlock;
        public RteILCodeBlock ElseCodeBlock
        {
            get { return elseCodeBlock; }
        }

        public RteILExpression ConditionExpr
        {
            get { return conditionExpr; }
        }
        /// <summary>
        /// Only a bare symbol condition is flagged with AddUse; symbols nested inside a compound
        /// condition are not flagged by this constructor.
        /// </summary>
        public RteILIfStatement(RteILExpression conditionExpr)
            : base(false)
        {
            this.conditionExpr = conditionExpr;
            ifCodeBlock = new RteILCodeBlock(true);
            elseCodeBlock = new RteILCodeBlock(true);
            //Flag symbol as beeing used in if condition
            if (conditionExpr is RteILSymbolExpression)
                ((conditionExpr as RteILSymbolExpression)).AddUse();
        }


        public override System.Xml.XmlElement ToXml(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode parent)
        {
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);

            // Create intermediate code
            XmlElement xmlIfStatement = xmlDoc.CreateElement("TL:if", ns);
            xmlStatement.AppendChild(xmlIfStatement);

            XmlElement expressionNode = xmlDoc.CreateElement(
                "TL:expression", ns);
            xmlIfStatement.AppendChild(expressionNode);

            conditionExpr.ToXml(xmlDoc, expressionNode);

            // Both blocks take this statement's Indent at render time. An empty if block is still
            // written, while an empty else block is skipped.
            ifCodeBlock.Indent = Indent;
            ifCodeBlock.ToXml(xmlDoc, xmlIfStatement);

            if (!elseCodeBlock.IsEmptyCodeBlock())
            {
                elseCodeBlock.Indent = Indent;
                elseCodeBlock.ToXml(xmlDoc, xmlIfStatement);
            }

            return xmlIfStatement;
        }
    }
}
