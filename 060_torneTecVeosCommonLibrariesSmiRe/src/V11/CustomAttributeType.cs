namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    /// <summary>
    /// A class for storing CustomAttribute entities.
    /// </summary>
    public class CustomAttributeType : SmiObject
    {
        #region Constructors and Destructor

        /// <summary>Default constructor</summary>
        public CustomAttributeType()
            : base()
        {
        }

        /// <summary>Constructor with parent-reference</summary>
        /// <param name="parent">reference to parent</param>
        public CustomAttributeType(ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors and Destructor

        #region Fields
        // fields
        private String _key;
        /// <summary>
        /// Key is written as an XML attribute and Value as the element text.
        /// </summary>
        private String _value;
        #endregion Fields

        #region Public Methods
        public String Key
        {
            get { return _key; }
            set 
            { 
                _key = value; 
            }
        }

        public String Value
        {
            get { return _value; }
            set 
            { 
                _value = value; 
            }
        }

        // methods
        /// <summary>
        /// Writes the output stream with readable XML text of this instance.
        /// </summary>
        /// <param name="xmlWriter">The stream object to place the XML output stream.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // A null key is written as no attribute at all.
            if (this.Key != null)
            {
                xmlWriter.WriteStartAttribute("Key");
                xmlWriter.WriteString(this.Key);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Writes the output stream with readable XML text of this instance.
        /// </summary>
        /// <param name="xmlWriter">The stream object to place the XML output stream.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The value is the element's text content; null writes no text, so an empty element
            // results.
            xmlWriter.WriteString(this.Value);
        }

        /// <summary>
        /// Reads attributes from the input stream and sets the field values of this instance.
        /// </summary>
        /// <param name="xmlReader">The stream object with XML input.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called per attribute; only an attribute named Key is taken, others are ignored.
            if (xmlReader.LocalName == "Key")
            {
                this.Key = xmlReader.ReadContentAsString();
            }
        }
        
        /// <summary>
        /// Reads elements from the input stream and sets the field values of this instance.
        /// </summary>
        /// <param name="xmlReader">The stream object with XML input.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Value is read only when the reader sits on text; an empty element leaves Value
            // unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.Value = xmlReader.ReadContentAsString();
            }
        }
        #endregion Public Methods
    } // class CustomAttributeType
} // namespace
