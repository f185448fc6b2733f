/*
 * Represents a brace-able list of constant expressions for the TL XML tree. ToXml writes the
 * element count as dim-size and wraps each entry in its own TL:expression child, in list order.
 */
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode {
    public class RteILMatrixConst : RteILConstExpression {
        private List<RteILExpression> expressionList;

        public RteILMatrixConst(bool braces, List<RteILExpression> expressions) {
            this.Braces = braces;
            // A null list is replaced by an empty one, so ToXml writes dim-size "0" and no
            // children instead of failing.
            if(expressions != null) {
                this.expressionList = expressions;
            } else {
                this.expressionList = new List<RteILExpression>();
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent) {
            XmlElement tlExpression = base.ToXml(xmlDoc, parent);

            parent.AppendChild(tlExpression);
            XmlElement tlMatrixConst = xmlDoc.CreateElement("TL:matrix-const", ns);
            tlExpression.AppendChild(tlMatrixConst);
            // dim-size is the entry count, e.g. three expressions give "3".
            tlMatrixConst.SetAttribute("dim-size", this.expressionList.Count.ToString());

            foreach(RteILExpression expression in this.expressionList) {
                XmlElement tlSubExpression = xmlDoc.CreateElement("TL:expression", ns);
                tlMatrixConst.AppendChild(tlSubExpression);
                expression.ToXml(xmlDoc, tlSubExpression);
            }

            // Returns the matrix-const element, not the outer expression element.
            return tlMatrixConst;
        }
    }
}
