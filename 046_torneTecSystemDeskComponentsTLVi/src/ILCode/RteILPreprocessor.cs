using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILPreprocessor : RteILStatement
    {
        /// <summary>
        /// Creates a new instance of statement for pre processor directives.
        /// </summary>
        public RteILPreprocessor() : base(false)
        {
        }


        /// <summary>
        /// Converts the <see cref="RteILPreprocessor"/> object to an <see cref="System.Xml.XmlElement"/>.
        /// </summary>
        /// <param name="xmlDoc">The xml document the element should be appended to.</param>
        /// <param name="parent">The parent element of the statement.</param>
        /// <returns>The resulting TL/xml element.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The base element is attached to the parent here, so subclasses only need to append
            // to the returned preprocessor element.
            XmlElement tlStatement = base.ToXml(xmlDoc, parent);
            parent.AppendChild(tlStatement);

            XmlElement tlPreProc = xmlDoc.CreateElement("TL:preprocessor", ns);
            tlStatement.AppendChild(tlPreProc);

            // The inner TL:preprocessor element is returned, not the statement wrapper, so derived
            // directives nest inside it.
            return tlPreProc;
        }
    }
}
