using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>    
    /// Represents a TL while statement.
    /// </summary>
    public class RteILWhileStatement : RteILStatement {

        private bool postChecked = false;
        private RteILExpression conditionExpr = null;
        private RteILCodeBlock codeBlock = null;

        /// <summary>Gets the code block of the while header.</summary>
        /// <value>The code block.</value>
        public RteILCodeBlock CodeBlock {
            get { return codeBlock; }
        }

        /// <summary>Initializes a new instance of the RteILWhileStatement class.</summary>
        /// <param name="conditionExpr">The condition expression.</param>
        /// <param name="postChecked">Specifies whether the while condition is checked after the code block is executed.</param>
        public RteILWhileStatement(RteILExpression conditionExpr, bool postChecked) : base(false)
        {
            this.conditionExpr = conditionExpr;
            this.postChecked = postChecked;
            codeBlock = new RteILCodeBlock(true);
            // Only a symbol condition is counted as used, and this happens once, at construction.
            if (conditionExpr is RteILSymbolExpression) {
                (conditionExpr as RteILSymbolExpression).AddUse();
            }
        }

        /// <param name="xmlDoc">The XML document.</param>
        /// <param name="parent">The parent.</param>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent) {
            // 1.1 statement base
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);
            // 1.2 TL:while
            XmlElement xmlWhile = xmlDoc.CreateElement("TL:while", CodeDescScheme.XML_NAMESPACE);
            // Post-checked writes "yes", meaning the body runs before the condition is tested, as
            // in do-while.
            xmlWhile.SetAttribute("post-checked", postChecked ? "yes" : "no");
            xmlStatement.AppendChild(xmlWhile);
            // 1.3 expression
            XmlElement xmlExpression = xmlDoc.CreateElement("TL:expression", CodeDescScheme.XML_NAMESPACE);
            xmlWhile.AppendChild(xmlExpression);
            conditionExpr.ToXml(xmlDoc, xmlExpression);
            // 1.4 code-block
            codeBlock.Indent = Indent;
            codeBlock.ToXml(xmlDoc, xmlWhile);
            // ok.
            return xmlWhile;
        }
    }
}
