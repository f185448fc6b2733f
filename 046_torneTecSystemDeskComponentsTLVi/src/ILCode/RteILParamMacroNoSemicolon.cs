/*
 * Emits a parameter-macro statement with no trailing semicolon as a single XML element carrying
 * only the macro name and the statement's indent. The name is fixed text, either given directly or
 * rendered from an expression during construction.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILParamMacroNoSemicolon : RteILStatement
    {
        private string name = "";

        public RteILParamMacroNoSemicolon(string name)
            : base(false)
        {
            this.name = name;
        }

        public RteILParamMacroNoSemicolon(RteILExpression expression)
            : base(false)
        {
            // Renders the expression to text once here, so later changes to that expression do not
            // reach the emitted name.
            this.name = expression.ToCode();
            if (expression is RteILSymbolExpression)
            {
                (expression as RteILSymbolExpression).AddUse();
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement stmtNode = (XmlElement)parent.AppendChild(xmlDoc.CreateElement("TL:param-macro-no-semicol", ns));
            stmtNode.SetAttribute("name", this.name);
            stmtNode.SetAttribute("indent", this.Indent.ToString());
            return stmtNode;
        }
    }
}
