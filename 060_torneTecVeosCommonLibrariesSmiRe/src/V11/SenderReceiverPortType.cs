/*
 * Holds one sender/receiver port of the model metadata and moves it to and from XML. Name,
 * Description, a mixed list of primitive and fixed-point variables, and custom attributes are
 * kept; both lists are created on first access with this port as parent. WriteElementsAsXml and
 * ReadElementsFromXml use the same element order: base members, Name, Description, variable
 * elements, CustomAttribute. The reader matches elements only in that order. AcceptVisitor walks
 * the port and then its two lists, limited by the visitor's depth counter.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using System.Xml;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// SimulationModelMetaInformation SenderReceiverPortType.
    /// </summary>
    public class SenderReceiverPortType : SmiObject {
        
        // Back field for SenderReceiverPortType.Name
        private string _name;
        
        // Back field for SenderReceiverPortType.Description
        private string _description;
        
        // Back field for SenderReceiverPortType.ChoiceItems
        private ISenderReceiverPortType_ChoiceItemsCollection _choiceItems;
        
        // Back field for SenderReceiverPortType.CustomAttributes
        private ICustomAttributeCollection _customAttributes;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SenderReceiverPortType() {
        }

        /// <summary>
        /// Constructs a child and assigns it to its parent element.
        /// </summary>
        public SenderReceiverPortType(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// A name that must be unique for a certain software model.
        /// </summary>
        public string Name {
            // A null name reads as "Untitled", so callers never see null here, and the writer
            // always emits a Name element.
            get {
                if ((this._name == null)) {
                    return "Untitled";
                }
                return this._name;
            }
            // Null is accepted and brings the "Untitled" fallback back.
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// A text describing a communication port.
        /// </summary>
        public string Description {
            // Also falls back to "Untitled", but the writer tests the field, so an unset
            // description reads as "Untitled" yet is not written.
            get {
                if ((this._description == null)) {
                    return "Untitled";
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public ISenderReceiverPortType_ChoiceItemsCollection ChoiceItems {
            // Reading Count elsewhere calls this getter, so counting also creates the empty
            // collection.
            get {
                if ((this._choiceItems == null)) {
                    // Passing this makes the port the collection's parent.
                    this._choiceItems = new SenderReceiverPortType_ChoiceItemsCollection(this);
                }
                return this._choiceItems;
            }
        }
        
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
            // The port is visited before its children, so a visitor sees parents first.
            visitor.Visit<SenderReceiverPortType>(this);
            // Children are checked against the raised level: with MaxLevel 1 and CurrentLevel 0,
            // the level becomes 1, 1 < 1 is false, and both lists are skipped.
            ++ visitor.CurrentLevel;
            // Traverse ChoiceItems
            if ((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ChoiceItems.Count > 0)) {
                this.ChoiceItems.AcceptVisitor(visitor);
            }
            // Traverse CustomAttributes
            if ((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CustomAttributes.Count > 0)) {
                this.CustomAttributes.AcceptVisitor(visitor);
            }
            // Restoring the level leaves the count right for the sibling the caller visits next.
            -- visitor.CurrentLevel;
        }
        #endregion
        
        #region XML Serilaization Methods
        /// <summary>
        /// Writes all members of SenderReceiverPortType as XML elements to an XML stream.
        /// </summary>
        /// <param name="xmlWriter">XML stream writer.</param>
        /// <returns>Nothing.</returns>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // Base members come first because ReadElementsFromXml also reads them first.
            base.WriteElementsAsXml(xmlWriter);
            // Output Name
            xmlWriter.WriteStartElement(@"Name", XmlFormatHelpers.NamespaceUrl);
            // Writes the getter's value, so an unset name comes out as "Untitled".
            xmlWriter.WriteString(this.Name);
            xmlWriter.WriteEndElement();
            // Tests the field rather than the property, since the property would return "Untitled"
            // and the element would always be written.
            if ((this._description != null)) {
                // Output Description
                xmlWriter.WriteStartElement(@"Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            if ((this.ChoiceItems.Count > 0)) {
                // Output ChoiceItems
                foreach (object objectValue in this.ChoiceItems) {
                    // The wrapper element name comes from each item's runtime type. An item that
                    // is neither type writes nothing.
                    if ((objectValue is PrimitiveVariableType)) {
                        PrimitiveVariableType value = ((PrimitiveVariableType)(objectValue));
                        xmlWriter.WriteStartElement(@"PrimitiveDataElement", XmlFormatHelpers.NamespaceUrl);
                        value.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                    if ((objectValue is FixedPointVariableType)) {
                        FixedPointVariableType value = ((FixedPointVariableType)(objectValue));
                        xmlWriter.WriteStartElement(@"FixedPointDataElement", XmlFormatHelpers.NamespaceUrl);
                        value.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        continue;
                    }
                }
            }
            // Written last to match the reader's last loop.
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
        /// Reads all child elements of SenderReceiverPortType from an XML stream.
        /// </summary>
        /// <param name="xmlReader">XML stream reader.</param>
        /// <returns>Nothing.</returns>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // The reader moves forward only, so every block below acts only when the current node
            // matches, and anything out of order stays unconsumed.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Name"))) {
                // For an empty element such as <Name/>, no content is read, the field stays null,
                // and the getter still returns "Untitled".
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Name
                    xmlReader.Read();
                    // An end element right after the start tag, as in <Name></Name>, also passes
                    // this check.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Name = xmlReader.ReadContentAsString();
                }
                // Moves past the Name element so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Description"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Description
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Reads any number of variable elements in document order. Primitive and fixed-point
            // entries may be mixed.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && ((xmlReader.LocalName == @"PrimitiveDataElement") 
                        || (xmlReader.LocalName == @"FixedPointDataElement")))) {
                // Read ChoiceItems
                if ((xmlReader.LocalName == @"PrimitiveDataElement")) {
                    // The child is created with this port as parent and added before it reads its
                    // own content.
                    PrimitiveVariableType readChildElem = new PrimitiveVariableType(this);
                    this.ChoiceItems.Add(readChildElem);
                    readChildElem.ReadFromXml(xmlReader);
                }
                else {
                    FixedPointVariableType readChildElem = new FixedPointVariableType(this);
                    this.ChoiceItems.Add(readChildElem);
                    readChildElem.ReadFromXml(xmlReader);
                }
                // Steps past the node where the child's ReadFromXml left the reader.
                xmlReader.Read();
            }
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"CustomAttribute"))) {
                // Read CustomAttributes
                CustomAttributeType readChildElem = new CustomAttributeType(this);
                this.CustomAttributes.Add(readChildElem);
                readChildElem.ReadFromXml(xmlReader);
                // Each pass advances one element. The loop ends at the first node that is not a
                // CustomAttribute element.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
