/*
 * Represents a preprocessor directive and the statements it governs, emitted as XML. ToXml appends
 * a directive element under the element produced by the base class. It then emits each statement
 * as a sibling after the directive, under that same enclosing element rather than inside the
 * directive. It returns the directive element, not the enclosing one.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILPreProcDirective : RteILPreprocessor
    {
        private String postlineString = String.Empty;
        private RteILPreProcDirectiveTypeEnum? preProcDirective = null;
        private RteILExpression expression = null;
        private List<IRteIL> statements = new List<IRteIL>();

        public RteILExpression Expression
        {
            get { return expression; }
            set { expression = value; }
        }

        public List<IRteIL> Statements
        {
            get { return statements; }
        }

        public RteILPreProcDirective(RteILPreProcDirectiveTypeEnum preProcDirective)
        {
            this.preProcDirective = preProcDirective;
        }

        public RteILPreProcDirective(RteILPreProcDirectiveTypeEnum preProcDirective, RteILExpression expr)
        {
            this.preProcDirective = preProcDirective;
            this.expression = expr;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement parentNode = base.ToXml(xmlDoc, parent);
            XmlElement preProcNode = xmlDoc.CreateElement("TL:preproc-directive", ns);
            parentNode.AppendChild(preProcNode);

            // Lower-cases the enum member name and prefixes a hash, so a member named Define
            // becomes "#define". Both constructors supply a value, so the null branch is reached
            // only through the nullable field's default.
            if (preProcDirective.HasValue)
            {
                // the "if-type" attribute is set to #<directive name> (such as #start, #end, etc.)
                preProcNode.SetAttribute("if-type", $"#{preProcDirective.Value.ToString().ToLower()}");
            }
            // The post-line attribute always ends with a newline appended to postlineString.
            preProcNode.SetAttribute("post-line", postlineString + "\n");

            // Emit the expression (<expression> element) for this preproc directive
            if (expression != null)
            {
                XmlElement exprNode = (XmlElement)preProcNode.AppendChild(xmlDoc.CreateElement("TL:expression", ns));
                expression.ToXml(xmlDoc, exprNode);
            }

            // Statements are emitted in list order, each after the directive element and after any
            // statement emitted before it.
            foreach (IRteIL stmt in statements)
            {
                stmt.ToXml(xmlDoc, parentNode);
            }
            return preProcNode;
        }
    }
}
