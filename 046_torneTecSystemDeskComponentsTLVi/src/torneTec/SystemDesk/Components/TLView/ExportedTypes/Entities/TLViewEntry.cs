using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities
{
    /// <summary>
    /// The result of translating an RTE view: the TL view entities, the code layout
    /// configuration the C code is written with and the code description files by module.
    /// </summary>
    public class TLViewEntry
    {
        private readonly TLViewEntities entities = new TLViewEntities();
        private readonly Dictionary<string, Dictionary<string, XmlDocument>> customCodefiles =
            new Dictionary<string, Dictionary<string, XmlDocument>>();

        public TLViewEntities Entities
        {
            get { return entities; }
        }

        /// <summary>The XSL configuration (code layout) the stylesheets read.</summary>
        public string CodeLayoutConfig { get; set; }

        /// <summary>The code description XML of each file, by module name and file name.</summary>
        public Dictionary<string, Dictionary<string, XmlDocument>> CustomCodefiles
        {
            get { return customCodefiles; }
        }
    }
}
