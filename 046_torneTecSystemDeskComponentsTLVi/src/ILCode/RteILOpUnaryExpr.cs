using System;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Describes an operation expression with one operand.
    /// </summary>
    public class RteILOpUnaryExpr : RteILOpExpr
    {
        private RteILUnaryOpType opType;
        private RteILExpression expr;


        /// <summary>
        /// Gets the type of the unary operation.
        /// </summary>
        /// <value>The type of the op.</value>
        public RteILUnaryOpType OpType
        {
            get { return this.opType; }
        }

        public RteILExpression Expression
        {
            get { return this.expr; }
        }

        /// <summary>
        /// Initializes a new instance of the RteILOpUnaryExpr class.
        /// </summary>
        /// <param name="opType">Operation Type.</param>
        /// <param name="expr">Operant.</param>
        public RteILOpUnaryExpr(RteILUnaryOpType opType, RteILExpression expr) : base()
        {
            this.expr = expr;
            this.opType = opType;
            // Symbol operands are counted as used when the expression is built, not when it is
            // written; any other operand kind is not counted.
            if (expr is RteILSymbolExpression)
            {
                (expr as RteILSymbolExpression).AddUse();
            }
        }

        /// <summary>
        /// Converts the RteILOpUnaryExpr to an XML element.
        /// </summary>
        /// <param name="xmlDoc">Specifies the XML document to which the element should belong.</param>
        /// <param name="parent">Specifies the parent of the new created XML element.</param>
        /// <returns>Returns the XML element that represents the <see cref="RteILOpUnaryExpr"/>.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            //1.1 Baseclass expression
            XmlElement exprElem = base.ToXml(xmlDoc, parent);

            //1.2 TL:unary-expr
            XmlElement unaryExprElement = xmlDoc.CreateElement("TL:unary-expr", CodeDescScheme.XML_NAMESPACE);
            exprElem.AppendChild(unaryExprElement);

            //1.3 TL:expression
            XmlElement xmlOperand = xmlDoc.CreateElement("TL:expression", CodeDescScheme.XML_NAMESPACE);
            unaryExprElement.AppendChild(xmlOperand);
            // The operand is written before the operator attributes are set; attribute order does
            // not change the XML.
            this.expr.ToXml(xmlDoc, xmlOperand);

            //1.4 Operator and postfix
            switch (this.opType)
            {
                case RteILUnaryOpType.ADDRESS_OF:
                    unaryExprElement.SetAttribute("operator", "&");
                    unaryExprElement.SetAttribute("postfix", "no");
                    break;
                case RteILUnaryOpType.INDIRECTION_VIA_POINTER:
                    unaryExprElement.SetAttribute("operator", "*");
                    unaryExprElement.SetAttribute("postfix", "no");
                    break;
                case RteILUnaryOpType.POST_INCREMENT:
                    unaryExprElement.SetAttribute("operator", "++");
                    unaryExprElement.SetAttribute("postfix", "yes");
                    break;
                case RteILUnaryOpType.POST_DECREMENT:
                    unaryExprElement.SetAttribute("operator", "--");
                    unaryExprElement.SetAttribute("postfix", "yes");
                    break;
                case RteILUnaryOpType.COMPLEMENT:
                    unaryExprElement.SetAttribute("operator", "~");
                    unaryExprElement.SetAttribute("postfix", "no");
                    break;
                case RteILUnaryOpType.NOT:
                    unaryExprElement.SetAttribute("operator", "!");
                    unaryExprElement.SetAttribute("postfix", "no");
                    // A value not covered by these cases gets no operator or postfix attribute.
                    break;
            }
            
            //ok.
            return unaryExprElement;
        }
    }
}
