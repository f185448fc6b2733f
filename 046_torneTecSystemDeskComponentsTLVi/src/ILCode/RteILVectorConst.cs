using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Represents a vector constant.
    /// </summary>
    public class RteILVectorConst : RteILConstExpression
    {
        /// <summary>
        /// Stores the expression in a list.
        /// </summary>
        /// <remarks>The expression could be constants, variables or function calls.</remarks>
        private List<RteILExpression> expressionList = null;


        /// <summary>
        /// Initializes a new instance of the RteILVectorConst class.
        /// </summary>
        /// <param name="braces">Specifies whether the vector is enclosed in braces.</param>
        /// <param name="expressions">The expressions for the vector.</param>       
        public RteILVectorConst(Boolean braces, List<RteILExpression> expressions)
        {
            Braces = braces;
            // A null list becomes empty, so ToXml emits dim-size "0" with no elements instead of
            // throwing.
            if (expressions != null)
            {
                // The caller's list is stored as given, so changes made to it later still show up
                // in the output.
                expressionList = expressions;
            }
            else
            {
                expressionList = new List<RteILExpression>();
            }
        }


        /// <summary>
        /// Converts the RteILVectorConst to an XML element.
        /// </summary>
        /// <param name="xmlDoc">Specifies the XML document to which the element should belong.</param>
        /// <param name="parent">Specifies the parent of the new created XML element.</param>
        /// <returns>Returns the XML element that represents the <see cref="RteILVectorConst"/>.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            //1.1 start with the base constant expr
            XmlElement xmlVectorConstBaseElem = base.ToXml(xmlDoc, parent);
            // The base element is appended to parent again here; this matters for whether the base
            // call already attached it.
            parent.AppendChild(xmlVectorConstBaseElem);
            
            //1.2 the vector constant itself
            XmlElement xmlVectorConstCoreElem;
            xmlVectorConstCoreElem = xmlDoc.CreateElement("TL:vector-const", CodeDescScheme.XML_NAMESPACE);
            xmlVectorConstBaseElem.AppendChild(xmlVectorConstCoreElem);
            // dim-size is the number of expressions, and each expression is wrapped in its own
            // "TL:expression" element.
            xmlVectorConstCoreElem.SetAttribute("dim-size", this.expressionList.Count.ToString());
            foreach (RteILExpression expression in this.expressionList)
            {
                XmlElement xmlExpression = xmlDoc.CreateElement("TL:expression", CodeDescScheme.XML_NAMESPACE);
                xmlVectorConstCoreElem.AppendChild(xmlExpression);
                expression.ToXml(xmlDoc, xmlExpression);
            }
            return xmlVectorConstCoreElem;
        }
    }
}
