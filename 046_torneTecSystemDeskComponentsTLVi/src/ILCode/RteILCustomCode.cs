/*
 * Carries verbatim code lines as a statement. It emits each line as the value of a
 * TL:custom-string element under TL:custom-code, inside the element built by the RteILStatement
 * base.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILCustomCode : RteILStatement
    {
        #region Private Fields
        /// <summary>
        /// Each entry is emitted unchanged as one custom-string value; an entry can contain several
        /// lines.
        /// </summary>
        List<String> customCode; 
        #endregion

        #region Constructors
        /// <summary>
        /// Guarantees a trailing newline: "x = 1;" is stored as "x = 1;\n", while "y;\n" is kept as
        /// it is. A null string throws at EndsWith.
        /// </summary>
        public RteILCustomCode(string customCodeString)
        {
            this.customCode = new List<String>();
            if (customCodeString.EndsWith("\n"))
            {
                this.customCode.Add(customCodeString);
            }
            else
            {
                this.customCode.Add(customCodeString+"\n");
            }
        }
        /// <summary>
        /// Copies the entries without adding newlines, so callers supply their own line endings; a
        /// null array makes AddRange throw ArgumentNullException.
        /// </summary>
        public RteILCustomCode(string[] customCodeString)
        {
            this.customCode = new List<String>();
            this.customCode.AddRange(customCodeString);
        } 
        #endregion

        #region Public Methods
        
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The custom code is nested in the element returned by the base statement, not
            // appended to parent.
            XmlElement stmt = base.ToXml(xmlDoc, parent);
            XmlElement customCodeNode = xmlDoc.CreateElement("TL:custom-code", ns);
            stmt.AppendChild(customCodeNode);
            foreach(string customCodeLine in customCode)
            {
                XmlElement customString = xmlDoc.CreateElement("TL:custom-string", ns);
                customCodeNode.AppendChild(customString);
                customString.SetAttribute("value", customCodeLine);
            }
            return stmt;
        } 
        #endregion
    }
}
