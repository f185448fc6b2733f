/*
 * Base for type identifiers. It writes a TL:type-ident element with anonymous set to yes or no
 * and, when an array width is set, a one-dimensional dim descriptor. Derived types call this ToXml
 * and nest their own element in the one it returns. ToCode renders the result through the factory,
 * so it needs RteILFactory.Boot to have run.
 */
using System;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// An RTE type identifier
    /// </summary>
    public abstract class RteILTypeIdent : CustomCodeBase, IRteIL
    {
        #region Private Fields
        /// <summary>
        /// Null means a non-array type; a value marks a one-dimensional array of that many
        /// elements.
        /// </summary>
        Nullable<uint> arrayWidth;
        private bool anonymous;

        #endregion

        #region Public Properties

        public Nullable<uint> ArrayWidth
        {
            get { return arrayWidth; }
            set { arrayWidth = value; }
        }
        /// <summary>
        /// Written as "yes" or "no"; derived types may take it from another type, as the function
        /// pointer type does.
        /// </summary>
        public bool Anonymous
        {
            get { return anonymous; }
            set { anonymous = value; }
        } 

        #endregion
        #region Constructors

        /// <summary>
        /// Create an RTE type identifier.
        /// </summary>
        /// <param name="anonymous"> States whether the type identifier should be written in an anonymous form for explicit declarations</param>
        public RteILTypeIdent(bool anonymous)
        {
            this.anonymous = anonymous;
        }
        #endregion 

        #region Public Methods
        public string ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public virtual XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement typeIdent = xmlDoc.CreateElement("TL:type-ident", ns);
            parent.AppendChild(typeIdent);
            typeIdent.SetAttribute("anonymous", anonymous ? "yes" : "no");
            if (arrayWidth.HasValue)
            {
                XmlElement dimDesc = xmlDoc.CreateElement("TL:dim-descriptor", ns);
                typeIdent.AppendChild(dimDesc);
                // Only one dimension is expressed: num-of-dims is always "1", and a width of 8
                // gives dim-size "8" on the descriptor.
                dimDesc.SetAttribute("num-of-dims", "1");
                XmlElement dim = xmlDoc.CreateElement("TL:dimension", ns);
                dimDesc.SetAttribute("dim-size", arrayWidth.Value.ToString());
            }

            return typeIdent;
        }
        /// <summary>
        /// Returns the unrendered tree that ToCode would pass to Render.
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
