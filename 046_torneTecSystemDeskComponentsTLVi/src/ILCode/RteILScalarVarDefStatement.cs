/*
 * Emits a scalar variable definition as XML. The base class creates the statement element, and a
 * scalar-def element below it holds the type, then the symbol, then an optional initializer
 * wrapped in an expression element. Any pre/post definition and declaration text is attached to
 * the outer statement element, while the scalar-def element is what gets returned. A variable
 * class, when given, is reduced to its memory class name at construction.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILScalarVarDefStatement : RteILVarDefStatement
    {
        private RteILExpression initExpression;

        public RteILExpression InitExpression
        {
            set { this.initExpression = value; }
            get { return this.initExpression; }
        }

        /// <summary>
        /// Unlike the overload with an initializer, this constructor does not add a use to the
        /// symbol.
        /// </summary>
        public RteILScalarVarDefStatement(RteILTypeIdent type, RteILSymbolExpression symbol, DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = null;
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
        }

        public RteILScalarVarDefStatement(RteILTypeIdent type, RteILSymbolExpression symbol, RteILExpression initExpression, DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = initExpression;
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
            // Runs after the fields are set and requires a non-null symbol; only this overload
            // records the definition as a use.
            symbol.AddUse();
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement stmtNode = base.ToXml(xmlDoc, parent);
            XmlElement varDefNode = (XmlElement)stmtNode.AppendChild(xmlDoc.CreateElement("TL:scalar-def", ns));

            // Null or empty strings are skipped, so each of these attributes appears only when
            // text was supplied.
            if (!String.IsNullOrEmpty(PreDefStatement))
            {
                stmtNode.SetAttribute("preDefStatement", PreDefStatement);
            }
            if (!String.IsNullOrEmpty(PostDefStatement))
            {
                stmtNode.SetAttribute("postDefStatement", PostDefStatement);
            }
            if (!String.IsNullOrEmpty(PreDecStatement))
            {
                stmtNode.SetAttribute("preDecStatement", PreDecStatement);
            }
            if (!String.IsNullOrEmpty(PostDecStatement))
            {
                stmtNode.SetAttribute("postDecStatement", PostDecStatement);
            }

            type.ToXml(xmlDoc, varDefNode);
            symbol.ToXml(xmlDoc, varDefNode);

            if (this.initExpression != null)
            {
                XmlElement exprNode = (XmlElement)varDefNode.AppendChild(xmlDoc.CreateElement("TL:expression", ns));
                this.initExpression.ToXml(xmlDoc, exprNode);
            }
            return varDefNode;
        }
    }
}
