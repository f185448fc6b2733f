/*
 * Represents a binary operation for the TL XML tree. Its constructor counts a use for each operand
 * that is a symbol. ToXml writes the left and then the right operand, each in its own
 * TL:expression child, and maps the operator kind to its text in an operator attribute.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
	public class RteILOpBinaryExpr : RteILOpExpr
	{
		private RteILBinaryOpType opType;
		private RteILExpression leftSideExpr;
		private RteILExpression rigthSideExpr;

		public RteILExpression LeftSideExpr 
		{
			get { return leftSideExpr; }
		}

		public RteILExpression RigthSideExpr 
		{
			get { return rigthSideExpr; }
		}

		public RteILBinaryOpType OpType 
		{
			get { return opType; }
		}

		public RteILOpBinaryExpr(RteILBinaryOpType opType, RteILExpression leftSideExpr, RteILExpression rigthSideExpr)
		{
			this.leftSideExpr = leftSideExpr;
			this.rigthSideExpr = rigthSideExpr;
			this.opType = opType;

            // Calls AddUse once for each symbol operand, so "a = a" counts two uses of the same
            // symbol.
            if (leftSideExpr is RteILSymbolExpression) (leftSideExpr as RteILSymbolExpression).AddUse();
            if (rigthSideExpr is RteILSymbolExpression) (rigthSideExpr as RteILSymbolExpression).AddUse();
        }

		/// <summary>
		/// Both operands must be non-null, because each is serialized without a check.
		/// </summary>
		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			XmlElement tlExpression = base.ToXml(xmlDoc, parent);
			XmlElement tlBinaryExpr = xmlDoc.CreateElement("TL:binary-expr", ns);
            tlExpression.AppendChild(tlBinaryExpr);

            XmlElement tlLeftSideExpr = xmlDoc.CreateElement("TL:expression", ns);
			tlBinaryExpr.AppendChild(tlLeftSideExpr);
			this.leftSideExpr.ToXml(xmlDoc, tlLeftSideExpr);

			XmlElement tlRigthSideExpr = xmlDoc.CreateElement("TL:expression", ns);
            tlBinaryExpr.AppendChild(tlRigthSideExpr);
			this.rigthSideExpr.ToXml(xmlDoc, tlRigthSideExpr);

			// The operator attribute is set after the children are built; an operator kind missing
			// from this switch yields an element with no operator attribute.
			switch(this.opType)
			{
				case RteILBinaryOpType.ASSIGNMENT:
					tlBinaryExpr.SetAttribute("operator", "=");
					break;

				case RteILBinaryOpType.EQUAL:
					tlBinaryExpr.SetAttribute("operator", "==");
					break;

				case RteILBinaryOpType.UNEQUAL:
                    tlBinaryExpr.SetAttribute("operator", "!=");
                    break;

				case RteILBinaryOpType.AND:
					tlBinaryExpr.SetAttribute("operator", "&&");
					break;

				case RteILBinaryOpType.OR:
					tlBinaryExpr.SetAttribute("operator", "||");
					break;

                case RteILBinaryOpType.BIT_AND:
                    tlBinaryExpr.SetAttribute("operator", "&");
                    break;

                case RteILBinaryOpType.BIT_OR:
                    tlBinaryExpr.SetAttribute("operator", "|");
                    break;

				case RteILBinaryOpType.GREATER_THAN:
					tlBinaryExpr.SetAttribute("operator", ">");
					break;

				case RteILBinaryOpType.LESS_THAN:
                    tlBinaryExpr.SetAttribute("operator", "<");
                    break;

                case RteILBinaryOpType.INDEX:
                    // INDEX writes the text "[] " with a trailing space.
                    tlBinaryExpr.SetAttribute("operator", "[] ");
                    break;

                case RteILBinaryOpType.BIT_OR_ASSIGNMENT:
                    tlBinaryExpr.SetAttribute("operator", "|=");
                    break;

                case RteILBinaryOpType.BIT_AND_ASSIGNMENT:
                    tlBinaryExpr.SetAttribute("operator", "&=");
                    break;

				case RteILBinaryOpType.MINUS:
					tlBinaryExpr.SetAttribute("operator", "-");
                    break;

                case RteILBinaryOpType.PLUS:
					tlBinaryExpr.SetAttribute("operator", "+");
					break;

				case RteILBinaryOpType.MUL:
					tlBinaryExpr.SetAttribute("operator", "*");
					break;

				case RteILBinaryOpType.DIV:
					tlBinaryExpr.SetAttribute("operator", "/");
					break;
			}

			// Returns the outer expression element from the base call, not binary-expr.
			return tlExpression;
		}
	}
}
