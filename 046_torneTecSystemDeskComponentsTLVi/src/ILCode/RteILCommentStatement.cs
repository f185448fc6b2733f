/*
 * Represents a comment statement as one or more text lines and writes it as a TL:statement-comment
 * element. The child form depends on the line count. A single line becomes a TL:simple element
 * that repeats the statement indent. Several lines become a TL:fragmented element with one TL:line
 * per entry. A null or empty array leaves the statement-comment element with no child.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILCommentStatement : RteILStatement
    {
        #region Private Fields
        /// <summary>
        /// The array passed to the constructor is stored by reference, so later changes to it by
        /// the caller show up in the output.
        /// </summary>
        private string[] comment; 
        #endregion

        #region Properties

        public string[] Comment
        {
            get
            {
                return comment;
            }
        } 
        #endregion 

        #region Constructors
        /// <summary>
        /// The array length decides the output form: one entry gives the simple form, two or more
        /// give the fragmented form.
        /// </summary>
        public RteILCommentStatement(string[] fragmentedComment) : base(false)
        {
            this.comment = fragmentedComment;
        }
        /// <summary>
        /// Wraps the string in a one-element array, so this constructor always produces the simple
        /// form.
        /// </summary>
        public RteILCommentStatement(string simpleComment)
            :
            base(false)
        {
            this.comment = new string[]{simpleComment};
        }
        #endregion

        #region Public Methods
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement stmtComment = xmlDoc.CreateElement("TL:statement-comment", ns);
            stmtComment.SetAttribute("indent", this.Indent.ToString());
            parent.AppendChild(stmtComment);

            // Null or zero-length content still emits the statement-comment element, with only its
            // indent attribute.
            if (comment != null && comment.Length > 0)
            {
                if (comment.Length == 1)
                {
                    XmlElement simpleComment = xmlDoc.CreateElement("TL:simple", ns);
                    // Only the simple form repeats the indent on its child; the fragmented child
                    // carries no indent attribute.
                    simpleComment.SetAttribute("indent", this.Indent.ToString());
                    stmtComment.AppendChild(simpleComment);
                    XmlElement line = xmlDoc.CreateElement("TL:line", ns);
                    simpleComment.AppendChild(line);
                    line.SetAttribute("text", comment[0]);
                }
                else
                {
                    XmlElement fragComment = xmlDoc.CreateElement("TL:fragmented", ns);
                    stmtComment.AppendChild(fragComment);
                    // For example, {"a","b"} gives one TL:fragmented element with two TL:line
                    // children, "a" first.
                    foreach (string commentLine in comment)
                    {
                        XmlElement line = xmlDoc.CreateElement("TL:line", ns);
                        fragComment.AppendChild(line);
                        line.SetAttribute("text", commentLine);
                    }
                }
            }
            return stmtComment;
        } 
        #endregion
    }
}
