using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// Class, defines forward declaration
    /// </summary>
    public class ForwardDeclaration : IRteIL
    {
        #region public functions

        /// <summary>
        /// Constructor, define the symbol used for the forward declaration
        /// </summary>
        public ForwardDeclaration(RteSwc swc, RteILFunctionDec fcnDec)
        {
            // Only the SWC type name and function symbol are kept as identity; the declaration
            // itself is kept for output.
            this.swc = swc.SwcTypeName;
            this.symbol = fcnDec.FunctionSymbol.Name;

            //function declaration used as snippet in header file
            code = fcnDec;
        }

        public override bool Equals(object obj)
        {
            ForwardDeclaration rhs = obj as ForwardDeclaration;

            if (rhs == null)
                return false;
            
            // Two forward declarations are equal when both SWC type name and symbol match,
            // regardless of the declaration object.
            if (rhs.swc == this.swc && rhs.symbol == this.symbol)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals since it uses the same two fields; a null SWC name or symbol
            // throws here.
            return this.swc.GetHashCode() + this.symbol.GetHashCode();
        }

        public override string ToString()
        {
            return symbol;
        }

        #region IRTEIL members

        /// <summary>
        /// Function to create the XmlElement of the object
        /// </summary>
        /// <param name="doc">XmlDocument root element</param>
        /// <param name="parent">parent XmlNode</param>
        /// <returns>XmlElement object describing this object</returns>
        public XmlElement ToXml(XmlDocument doc, XmlNode parent)
        {
            // XML output is taken entirely from the wrapped declaration; the SWC name is not
            // written.
            return code.ToXml(doc, parent);
        }

        /// <summary>
        /// Creates the xml representation on an object tree.
        /// </summary>
        /// <returns>complete root xml element of object tree</returns>
        public XmlDocument ToXml()
        {
            XmlDocument xmlResult = new XmlDocument();
            // The document itself serves as parent, so the declaration's element becomes the root.
            ToXml(xmlResult, xmlResult);

            return xmlResult;
        }

        /// <summary>
        /// Function to print the source code of the containing object.
        /// </summary>
        /// <returns>ansi-c source code of the object</returns>
        public string ToCode()
        {
            // Generated C text is the wrapped declaration's code unchanged.
            return code.ToCode();
        }

        #endregion
        #endregion
        #region Private/protected member variables
        string swc;
        string symbol;
        IRteIL code;


        #endregion

        #region accessors

        public string Swc
        {
            get
            {
                return swc;
            }
        }
        public string Symbol
        {
            get
            {
                return symbol;
            }

        }

        #endregion
    }
}
