/*
 * Holds one key/value pair in which Key is stored as an XML attribute and Value as the text
 * content of the element that the caller opens. Both start as null, and reading fills only the
 * parts that are present.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    using System.Xml;


    #endregion // Using Directives

    public class CustomAttributeType : SmiObject
    {
        #region Construction
    
        public CustomAttributeType()
        {
            // Nothing to do.
        }

        public CustomAttributeType(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction
    
        #region Key

        public string  Key
        {
            get 
            {
                return _key; 
            }
            set
            {
                _key = value;
            }
        }
        private string  _key = null;

        #endregion // Key

        #region Value

        public string  Value
        {
            get 
            {
                return _value; 
            }
            set
            {
                _value = value;
            }
        }
        private string  _value = null;

        #endregion // Value

        #region Xml

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // A null Key omits the attribute entirely, so the pair is written as bare text.
            if (this.Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(this.Key);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The text goes straight inside the element the caller has already opened, so this
            // must run after all attributes have been written.
            xmlWriter.WriteString(this.Value);

        }

        /// <summary>
        /// Runs with the reader on a single attribute; only an attribute named Key is taken, and
        /// any other attribute is left for the base class.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "Key")
            {
                this.Key = xmlReader.ReadContentAsString();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Value is set only when the reader is on a Text node; an element with no text leaves
            // Value null.
            if ((xmlReader.NodeType == XmlNodeType.Text) &&
                (!xmlReader.IsEmptyElement))
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        }

        #endregion // Xml
    }
}
