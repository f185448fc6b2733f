/*
 * Creates the TL:const-expr element shared by constant expressions and returns it, so derived
 * types can add their content beneath it.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Base class for a constant expression.
    /// </summary>
    public abstract class RteILConstExpression : RteILExpression
    {
        #region Public Methods
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement constExpr = xmlDoc.CreateElement("TL:const-expr", ns);
            parent.AppendChild(constExpr);
            // Both null and an empty cookedComment leave the attribute out.
            if (!string.IsNullOrEmpty(this.cookedComment))
            {
                constExpr.SetAttribute("cooked-comment", this.cookedComment);
            }

            return constExpr;
        }
        #endregion
    }
}
