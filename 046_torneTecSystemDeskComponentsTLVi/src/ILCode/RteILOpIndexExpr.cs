/*
 * Represents an indexing expression for the TL XML tree. It counts a use for each symbol operand,
 * then writes the indexed expression and the index as two TL:expression children of an index-expr
 * element.
 */
using System.Xml;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
	public class RteILOpIndexExpr : RteILOpExpr
	{
		private RteILExpression leftSideExpr;
		private RteILExpression rigthSideExpr;

		public RteILExpression LeftSideExpr 
		{
			get { return leftSideExpr; }
			set { leftSideExpr = value;  }
		}

		public RteILExpression RigthSideExpr
		{
			get { return rigthSideExpr; }
			set { rigthSideExpr = value;  }
		}

		public RteILOpIndexExpr(RteILExpression leftSideExpr, RteILExpression rigthSideExpr)
		{
			this.leftSideExpr = leftSideExpr;
			this.rigthSideExpr = rigthSideExpr;

            // Uses are counted only at construction, so operands replaced later through the
            // setters are not counted.
            if (this.leftSideExpr is RteILSymbolExpression) (this.leftSideExpr as RteILSymbolExpression).AddUse();
            if (this.rigthSideExpr is RteILSymbolExpression) (this.rigthSideExpr as RteILSymbolExpression).AddUse();
    

		}

		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			XmlElement tlExpression = base.ToXml(xmlDoc, parent);
			XmlElement tlIndexExpr = xmlDoc.CreateElement("TL:index-expr", ns);
			tlExpression.AppendChild(tlIndexExpr);

			XmlElement tlLeftSideExpr = xmlDoc.CreateElement("TL:expression", ns);
			tlIndexExpr.AppendChild(tlLeftSideExpr);
			// The left child is written before the right, and both operands must be non-null when
			// this runs.
			this.leftSideExpr.ToXml(xmlDoc, tlLeftSideExpr);

			XmlElement tlRigthSideExpr = xmlDoc.CreateElement("TL:expression", ns);
			tlIndexExpr.AppendChild(tlRigthSideExpr);
			this.rigthSideExpr.ToXml(xmlDoc, tlRigthSideExpr);

			// Returns the outer expression element rather than index-expr.
			return tlExpression;
		}
	}
}
