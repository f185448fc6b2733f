/*
 * Models a FOR statement in the intermediate code. It holds a list of header expressions and a
 * body code block that callers fill through CodeBlock. ToXml writes these as one TL:for element
 * containing one TL:expression wrapper per header expression, in array order, followed by the body
 * block.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Expression for FOR statement in RTE
    /// </summary>
    public class RteILForStatement : RteILStatement
    {
        private RteILExpression[] expressions;
        public RteILExpression[] Expressions
        {
            get { return expressions; }
        }

        private RteILCodeBlock codeBlock;
        public RteILCodeBlock CodeBlock
        {
            get { return codeBlock; }
        }

        /// <summary>
        /// Each header expression that is a bare symbol gets AddUse called once, so a symbol passed
        /// twice is counted twice. Other expression kinds are not flagged at all.
        /// </summary>
        public RteILForStatement(params RteILExpression[] expressions)
            : base(false)
        {
            this.expressions = expressions;
            codeBlock = new RteILCodeBlock(true);

            //Flag symbols as beeing used in format statement
            foreach (RteILExpression exp in expressions)
            {
                if (exp is RteILSymbolExpression)
                    ((exp as RteILSymbolExpression)).AddUse();
            }
        }

        public override System.Xml.XmlElement ToXml(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode parent)
        {
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);

            //Create intermediate code
            XmlElement xmlForStatement = xmlDoc.CreateElement("TL:for", ns);
            xmlStatement.AppendChild(xmlForStatement);
            foreach (RteILExpression exp in expressions)
            {
                System.Xml.XmlElement expressionNode = xmlDoc.CreateElement(
                    "TL:expression", ns);
                xmlForStatement.AppendChild(expressionNode);

                exp.ToXml(xmlDoc, expressionNode);
            }

            // The body takes this statement's Indent only at render time, so an Indent change made
            // after construction still reaches the nested statements.
            CodeBlock.Indent = Indent;
            CodeBlock.ToXml(xmlDoc, xmlForStatement);

            // Returns the inner TL:for element, not the statement element produced by base.ToXml.
            return xmlForStatement;
        }
    }
}
