/*
 * Models a member access on a structure expression, either direct or through a pointer. It writes
 * the access as a TL:comp-access-expr element nested inside the element produced by the
 * RteILOpExpr base. The structure operand goes into the first TL:expression child and the
 * component into the second, so the two are told apart only by position. The operator attribute
 * comes from the access type.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILComponentAccess : RteILOpExpr
    {
        #region Private Fields
        /// <summary>
        /// Selects the operator attribute: "." for MEMBER_OF_STRUCTURE and "-&gt;" for
        /// MEMBER_OF_POINTED_TO_STRUCTURE.
        /// </summary>
        private RteILComponentAccessType accessType;

        private RteILExpression structure;

        private RteILExpression component; 
        #endregion

        #region Public Properties

        public RteILExpression Structure
        {
            get
            {
                return structure;
            }
        }

        public RteILExpression ComponentExpr
        {
            get
            {
                return component;
            }
        }
        #endregion
        public RteILComponentAccess(RteILComponentAccessType accessType, RteILExpression structure, RteILExpression component)
        {
            this.structure = structure;
            this.component = component;
            this.accessType = accessType;
        }
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The new element is appended to whatever element the base returns, not to parent
            // directly.
            XmlElement opExpr = base.ToXml(xmlDoc, parent);
            XmlElement compAccessExpr = xmlDoc.CreateElement("TL:comp-access-expr", ns);
            opExpr.AppendChild(compAccessExpr);

            XmlElement structExpr = xmlDoc.CreateElement("TL:expression", ns);
            compAccessExpr.AppendChild(structExpr);

            // Neither operand is checked for null, so both must be set before serialization.
            structure.ToXml(xmlDoc, structExpr);

            XmlElement compExpr = xmlDoc.CreateElement("TL:expression", ns);
            compAccessExpr.AppendChild(compExpr);

            component.ToXml(xmlDoc, compExpr);

            // Any access type value other than the two handled here leaves the operator attribute
            // out.
            switch (accessType)
            {
                case RteILComponentAccessType.MEMBER_OF_STRUCTURE:
                    compAccessExpr.SetAttribute("operator", ".");
                    break;
                case RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE:
                    compAccessExpr.SetAttribute("operator", "->");
                    break;
            }

            return opExpr;
        }
    }
}
