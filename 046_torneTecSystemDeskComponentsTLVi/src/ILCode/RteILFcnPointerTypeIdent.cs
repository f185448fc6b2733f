/*
 * Represents a function pointer type and writes it as a TL:fcn-pointer-type-ident element nested
 * in the base type-ident element. It holds the return type followed by the formal parameters. A
 * missing return type is replaced by the platform void type. A missing or empty parameter list is
 * written as a single void argument with an empty name, so the pointer element always has at least
 * one parameter entry.
 */
using System.Xml;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILFcnPointerTypeIdent : RteILTypeIdent, IRteIL
    {
        #region Private Fields

        RteILTypeIdent returnType;
        RteILFormalArgument[] parameters; 
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the return type as given, which may be null even though ToXml writes void in
        /// that case.
        /// </summary>
        public RteILTypeIdent DestinationType
        {
            get
            {
                return returnType;
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Create a function pointer type identifier.
        /// </summary>
        /// <param name="returnType">The type of the return value of the destination type</param>
        /// <param name="parameters">The parameters of the destination type</param>
        public RteILFcnPointerTypeIdent(RteILTypeIdent returnType, RteILFormalArgument[] parameters) : base((returnType ?? RteDataTypeServer.DemandCCPlatformTypeVoid()).Anonymous)
        {
            this.returnType = returnType;
            this.parameters = parameters;
        } 
        #endregion

        #region Public Methods
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The base creates the type-ident element with its anonymous and array attributes; the
            // pointer element is then nested inside it.
            XmlElement typeIdent = base.ToXml(xmlDoc, parent);
            parent.AppendChild(typeIdent);
            XmlElement fcnPointerTypeIdent = xmlDoc.CreateElement("TL:fcn-pointer-type-ident", ns);
            typeIdent.AppendChild(fcnPointerTypeIdent);

            // Null return type is written as the platform void type, the same type used for the
            // anonymous flag.
            if (returnType == null)
            {
                RteILSimpleTypeIdent simpleType = RteDataTypeServer.DemandCCPlatformTypeVoid();
                simpleType.ToXml(xmlDoc, fcnPointerTypeIdent);
            }
            else
            {
                returnType.ToXml(xmlDoc, fcnPointerTypeIdent);
            }
            if (parameters != null && parameters.Length > 0)
            {
                foreach (RteILFormalArgument argument in parameters)
                {
                    argument.ToXml(xmlDoc, fcnPointerTypeIdent);
                }
            }
            else
            {
                // The void placeholder argument uses a symbol with an empty name, so no parameter
                // name is written for it.
                RteILTypeIdent typeVoid = RteDataTypeServer.DemandCCPlatformTypeVoid();
                var arg = new RteILSymbolExpression(string.Empty);
                RteILFormalArgument voidArg = new RteILFormalArgument(typeVoid, arg);
                voidArg.ToXml(xmlDoc, fcnPointerTypeIdent);
            }
            return typeIdent;
        } 
        #endregion
    }
}
