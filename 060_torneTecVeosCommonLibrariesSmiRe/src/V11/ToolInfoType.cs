namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using System;
    using System.Xml;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// Simulation Model Metainformation ToolInfoType
    /// </summary>
    /// <requirements>
    /// <requirement status="upgraded" reviewer="" backlink="">
    /// This file is required as input for the integration.
    /// </requirement>
    /// </requirements>
    public class ToolInfoType : SmiObject {
        
        // Backing field for ToolInfoType.Name
        private string _name;
        
        // Backing field for ToolInfoType.Version
        private string _version;
        
        // Backing field for ToolInfoType.Options
        private string _options;
        
        // Backing field for ToolInfoType.CustomAttributes
        private ICustomAttributeCollection _customAttributes;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ToolInfoType() {
        }

        /// <summary>
        /// Constructs a child and assigns it to its parent element.
        /// </summary>
        public ToolInfoType(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets a value of type string.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// The name of the application which has generated the simulation model.
        /// </requirement>
        public string Name {
            get {
                // An unset name reads as "Untitled", so the Name element is always written with
                // text.
                if ((this._name == null)) {
                    return "Untitled";
                }
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value of type string.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// Version of the application which has generated the simulation model.
        /// </requirement>
        public string Version {
            get {
                // This returns null when the element was absent, and the writer then leaves it
                // out.
                return this._version;
            }
            set {
                this._version = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value of type string.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// The optional options which were set inside the application which has generate the simulation model.
        /// </requirement>
        public string Options {
            get {
                return this._options;
            }
            set {
                this._options = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a collection of instances of type CustomAttributeType.
        /// </summary>
        public ICustomAttributeCollection CustomAttributes {
            get {
                if ((this._customAttributes == null)) {
                    this._customAttributes = new CustomAttributeCollection(this);
                }
                return this._customAttributes;
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Accepts a visitor and implements the traversal mechanism for its children.
        /// </summary>
        /// <param name="visitor">IVisitor</param>
        /// <returns>Nothing.</returns>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit<ToolInfoType>(this);
            ++ visitor.CurrentLevel;
            // Traverse CustomAttributes
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CustomAttributes.Count > 0))) {
                this.CustomAttributes.AcceptVisitor(visitor);
            }
            -- visitor.CurrentLevel;
        }
        #endregion
        
        #region XML Serilaization Methods
        /// <summary>
        /// Writes all members of ToolInfoType as XML elements to an XML stream.
        /// </summary>
        /// <param name="xmlWriter">XML stream writer.</param>
        /// <returns>Nothing.</returns>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // Output Name
            xmlWriter.WriteStartElement(@"Name", XmlFormatHelpers.NamespaceUrl);
            // Name is written without a null test because the getter never returns null.
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            // The writer tests the fields, so only values that were set are written.
            if ((this._version != null)) {
                // Output Version
                xmlWriter.WriteStartElement(@"Version", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
            if ((this._options != null)) {
                // Output Options
                xmlWriter.WriteStartElement(@"Options", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Options);
                xmlWriter.WriteEndElement();
            }
            if ((this.CustomAttributes.Count > 0)) {
                // Output CustomAttributes
                foreach (CustomAttributeType customAttribute in this.CustomAttributes) {
                    xmlWriter.WriteStartElement(@"CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    customAttribute.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads all child elements of ToolInfoType from an XML stream.
        /// </summary>
        /// <param name="xmlReader">XML stream reader.</param>
        /// <returns>Nothing.</returns>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // Elements are read in the fixed order Name, Version, Options, CustomAttribute.
            // Anything out of this order stays unread for the caller.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Name"))) {
                // An empty element leaves the field unset. For Name, the getter then falls back to
                // "Untitled".
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Name
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Name = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Version"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Version
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Options"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Options
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Options = xmlReader.ReadContentAsString();
                }
                // This moves past the Options element onto the next sibling.
                xmlReader.Read();
            }
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"CustomAttribute"))) {
                // Read CustomAttributes
                CustomAttributeType readChildElem = new CustomAttributeType(this);
                this.CustomAttributes.Add(readChildElem);
                readChildElem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
