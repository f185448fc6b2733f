/*
 * Wraps an array of formal arguments and serializes them into a single TL:formal-argument element.
 * Each argument's optional type identifier and its symbol are placed directly under that element,
 * with no per-argument element. ToCode renders a fresh document through RteILFactory.Render, and
 * the parameterless ToXml returns such a fresh document.
 */
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// List of formal arguments in RTE
    /// </summary>
    public class RteILFormalArguments : CustomCodeBase, IRteIL
    {
        private RteILFormalArgument[] arguments;

        public RteILFormalArguments(RteILFormalArgument[] arguments)
        {
            this.arguments = arguments;
        }

        public string ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement xmlFormalArguments = xmlDoc.CreateElement("TL:formal-argument", ns);
            parent.AppendChild(xmlFormalArguments);

            // An empty array yields an empty element. A null TypeIdent is skipped, but ArgSymbol
            // is written for every entry, so each argument must carry a symbol.
            for (int i = 0; i < arguments.Length; i++)
            {
                if (arguments[i].TypeIdent != null)
                {
                    arguments[i].TypeIdent.ToXml(xmlDoc, xmlFormalArguments);
                }
                arguments[i].ArgSymbol.ToXml(xmlDoc, xmlFormalArguments);
            }
            return xmlFormalArguments;
        }

        public XmlDocument ToXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return xmlDoc;
        }
    }
}
