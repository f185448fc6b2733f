/*
 * Holds the parts of one code section (comments, variable definitions and general statements) and
 * serializes them into a TL:code-section XML element. ToCode then renders that element through the
 * factory's compiled stylesheet. Entries of the pre-section list are written as siblings ahead of
 * the section element. Inside the section the order is fixed: a placeholder statement, then
 * comments, then variable definitions, then the other statements, whatever order callers added
 * them in. ToCode only works after RteILFactory.Boot has loaded the transform.
 */
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILCodeSection : CustomCodeBase, IRteIL
    {
        #region Private Fields

        /// <summary>
        /// Statements written into the parent before the section element, so they end up outside
        /// it.
        /// </summary>
        List<RteILStatement> preSectionStatements;
        List<IRteIL> statements;
        List<RteILVarDefStatement> variableDefinitions; 
        List<RteILCommentStatement> comments; 

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live list, so callers add comments by changing it; they are rendered after
        /// the placeholder and before any variable definition.
        /// </summary>
        public List<RteILCommentStatement> Comments
        {
            get { return comments; }
        }

        public List<RteILVarDefStatement> VariableDefinitions
        {
            get { return variableDefinitions; }
        }

        /// <summary>
        /// Holds any IRteIL, not only statements, because ToXml only needs each entry to write
        /// itself under the section element.
        /// </summary>
        public List<IRteIL> Statements
        {
            get { return statements; }
        }

        #endregion

        #region Constructors
        public RteILCodeSection()
        {
            this.preSectionStatements = new List<RteILStatement>();
            this.statements = new List<IRteIL>();
            variableDefinitions = new List<RteILVarDefStatement>();
            comments = new List<RteILCommentStatement>();
        }
        #endregion 

        #region Public Methods

        /// <summary>
        /// Builds a fresh document whose root content is this section and renders it to text;
        /// Render throws TlViewException if the transform fails or was never loaded.
        /// </summary>
        public string ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public virtual XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            foreach (RteILStatement stmt in preSectionStatements)
            {
                stmt.ToXml(xmlDoc, parent);
            }
            XmlElement codeSection = xmlDoc.CreateElement("TL:code-section", ns);
            parent.AppendChild(codeSection);

            // An RteILStatement built with false is always written as the first child of the
            // section, even when the section is otherwise empty.
            RteILStatement dummyStmt = new RteILStatement(false);
            dummyStmt.ToXml(xmlDoc, codeSection);
            foreach (RteILCommentStatement comment in comments)
            {
                comment.ToXml(xmlDoc, codeSection);
            }
            foreach (RteILVarDefStatement varDef in variableDefinitions)
            {
                varDef.ToXml(xmlDoc, codeSection);
            }
            foreach (IRteIL stmt in statements)
            {
                stmt.ToXml(xmlDoc, codeSection);
            }
            return codeSection;
        }
        /// <summary>
        /// Returns the same tree that ToCode builds, but without rendering it.
        /// </summary>
        public XmlDocument ToXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return xmlDoc;
        }
        #endregion
    }
}
