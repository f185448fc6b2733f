/*
 * Represents an include directive as a node in the TL XML tree. ToXml lets the base preprocessor
 * class build and attach the wrapper elements. It then nests an include-direc element inside them
 * that carries the name, a yes/no system flag and optional text placed before and after it.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILIncludeDirec : RteILPreprocessor {
        private bool system;
        private string name;
        private string preStatement = "";
        private string postStatement = "";

        public bool System {
            get { return system; }
        }

        public string Name {
            get { return name; }
        }

        public string PreStatement {
            get { return preStatement; }
            set { preStatement = value; }
        }

        public string PostStatement {
            get { return postStatement; }
            set { postStatement = value; }
        }

        public RteILIncludeDirec(string name, bool system) {
            this.name = name;
            this.system = system;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The base call returns the TL:preprocessor element it has already attached under
            // parent, so the include-direc element ends up nested one level inside it.
            XmlElement tlStatement = base.ToXml(xmlDoc, parent);
            XmlElement tlIncludeDirec = xmlDoc.CreateElement("TL:include-direc", ns);
            tlStatement.AppendChild(tlIncludeDirec);
            tlIncludeDirec.SetAttribute("name",name);
            tlIncludeDirec.SetAttribute("system",(system)? "yes" : "no");
            // Pre and post text are written only when non-empty, and each is wrapped in newlines,
            // e.g. "abc" becomes "\nabc\n".
            if (!string.IsNullOrEmpty(preStatement)) {
                tlIncludeDirec.SetAttribute("pre-statement", "\n" + preStatement + "\n");
            }
            if (!string.IsNullOrEmpty(postStatement)) {
                tlIncludeDirec.SetAttribute("post-statement", "\n" + postStatement + "\n");
            }

            // Returns the include-direc element itself, not the preprocessor wrapper.
            return tlIncludeDirec;
        }
    }
}
