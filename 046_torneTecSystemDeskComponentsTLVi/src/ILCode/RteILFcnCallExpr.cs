/*
 * Represents a function call and writes it as TL:fcn-call-expr, holding the callee symbol followed
 * by an optional TL:arg-list. The constructor registers a use on the callee and on every argument
 * that is itself a symbol expression. Use counts therefore change as soon as the call is built,
 * whether or not it is ever serialized.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILFcnCallExpr : RteILExpression
    {
        #region Private Fields
        RteILSymbolExpression symbol;
        RteILExpression[] args; 
        #endregion

        #region Public Properties

        public RteILSymbolExpression Symbol
        {
            get
            {
                return symbol;
            }
        }
        public RteILExpression[] Args
        {
            get
            {
                return args;
            }
        } 
        #endregion

        #region Constructors
        /// <summary>
        /// With params, a call with no arguments gets an empty array, and an explicit null is also
        /// accepted. Symbols nested inside compound arguments are not counted here.
        /// </summary>
        public RteILFcnCallExpr(RteILSymbolExpression symbol, params RteILExpression[] args)
        {
            this.symbol = symbol;
            this.args = args;
            symbol.AddUse();
            if(args!=null)
            {
                foreach(RteILExpression arg in args)
                {
                    if(arg is RteILSymbolExpression)
                    {
                        (arg as RteILSymbolExpression).AddUse();
                    }
                }
            }
        } 
        #endregion

        #region Public Methods
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement fcnCallExpr = xmlDoc.CreateElement("TL:fcn-call-expr", ns);
            parent.AppendChild(fcnCallExpr);

            symbol.ToXml(xmlDoc, fcnCallExpr);
            // A null or empty argument array emits no arg-list, so a zero-argument call has only
            // the symbol child.
            if (args != null && args.Length > 0)
            {
                XmlElement argList = xmlDoc.CreateElement("TL:arg-list", ns);
                fcnCallExpr.AppendChild(argList);
                foreach (RteILExpression arg in args)
                {
                    // Each argument gets its own TL:expression wrapper, in the same order as the
                    // array.
                    XmlElement argExpr = xmlDoc.CreateElement("TL:expression", ns);
                    argList.AppendChild(argExpr);
                    arg.ToXml(xmlDoc, argExpr);
                }
            }
            return fcnCallExpr;
        } 
        #endregion

    }
}
