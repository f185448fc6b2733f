/*
 * Emits a brace-style constant initializer list as XML: one strunion-const element whose children
 * are the listed expressions, in order. Constant expressions, including nested instances of this
 * type, write their own elements directly. Any other expression is first wrapped in an expression
 * element. The element is built fully and only then appended to the parent.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILStrunionConst : RteILConstExpression
    {
        private List<RteILExpression> expressionList;

        public RteILStrunionConst(Boolean braces, List<RteILExpression> expressions)
        {
            this.Braces = braces;
            if (expressions != null)
            {
                // The caller's list is stored by reference, so later additions made through either
                // reference show up in the output.
                this.expressionList = expressions;
            }
            else
            {
                this.expressionList = new List<RteILExpression>();
            }
        }

        public RteILStrunionConst(Boolean braces, RteILExpression expression)
        {
            this.Braces = braces;
            this.expressionList = new List<RteILExpression>();
            // A null expression gives an empty list rather than a list holding null.
            if (expression != null)
            {
                this.expressionList.Add(expression);
            }
        }

        public List<RteILExpression> Expressions
        {
            get { return expressionList; }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement constExprNode = xmlDoc.CreateElement("TL:strunion-const", ns);
            XmlElement exprNode;

            foreach (RteILExpression expr in expressionList)
            {
                if (expr is RteILStrunionConst || expr is RteILConstExpression)
                {
                    expr.ToXml(xmlDoc, constExprNode);
                }
                else
                {
                    exprNode = xmlDoc.CreateElement("TL:expression", ns);
                    constExprNode.AppendChild(exprNode);
                    expr.ToXml(xmlDoc, exprNode);
                }
            }
            parent.AppendChild(constExprNode);
            return constExprNode;
        }
    }
}
