namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using System.Xml;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// SimulationModelMetaInformation SimulationModelMetaInformationType.
    /// </summary>
    public class SimulationModelMetaInformationType : SmiObject, ISmiRootElement {
        
        // Back field for SimulationModelMetaInformationType.GeneralInfo
        private GeneralInfoType _generalInfo;
        
        // Back field for SimulationModelMetaInformationType.ModelInterface
        private ModelInterfaceType _modelInterface;
        
        // Back field for SimulationModelMetaInformationType.CodeDescription
        private CodeDescriptionType _codeDescription;
        
        // Back field for SimulationModelMetaInformationType.VariableDescription
        private FileReferenceType _variableDescription;
        
        // Back field for SimulationModelMetaInformationType.CustomData
        private ICustomDataCollection _customDatas;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SimulationModelMetaInformationType() {
        }

        /// <summary>
        /// Constructs a child and assigns it to its parent element.
        /// </summary>
        public SimulationModelMetaInformationType(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets an instance of type GeneralInfoType.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// This file is required as input for integration.
        /// </requirement>
        public GeneralInfoType GeneralInfo {
            // This returns null when the element was absent on read or never assigned.
            get {
                return this._generalInfo;
            }
            // Assigning reparents the new value to this root. Assigning null only clears the
            // reference and leaves the old child's parent as it was.
            set {
                this._generalInfo = value;
                if ((null != value)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets an instance of type ModelInterfaceType.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// This file is required as input for integration.
        /// </requirement>
        public ModelInterfaceType ModelInterface {
            get {
                return this._modelInterface;
            }
            set {
                this._modelInterface = value;
                if ((null != value)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets an instance of type CodeDescriptionType.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// This file is required as input for integration.
        /// </requirement>
        public CodeDescriptionType CodeDescription {
            get {
                return this._codeDescription;
            }
            set {
                this._codeDescription = value;
                if ((null != value)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets an instance of type FileReferenceType.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// This file is optional input for integration.
        /// </requirement>
        public FileReferenceType VariableDescription {
            get {
                return this._variableDescription;
            }
            set {
                this._variableDescription = value;
                if ((null != value)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a collection of instances of type CustomDataType.
        /// </summary>
        public ICustomDataCollection CustomDatas {
            get {
                if ((this._customDatas == null)) {
                    this._customDatas = new CustomDataCollection(this);
                }
                return this._customDatas;
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Adds a new instance of type FileReferenceType to the document.
        /// </summary>
        /// <returns>The new instance.</returns>
        public FileReferenceType AddNewVariableDescription() {
            // This replaces any existing variable description, and the setter makes this root its
            // parent.
            FileReferenceType member = new FileReferenceType();
            this.VariableDescription = member;
            return member;
        }
        
        /// <summary>
        /// Accepts a visitor and implements the traversal mechanism for its children.
        /// </summary>
        /// <param name="visitor">IVisitor</param>
        /// <returns>Nothing.</returns>
        public override void AcceptVisitor(IVisitor visitor) {
            // The root is visited at the caller's level and its children one level deeper.
            visitor.Visit<SimulationModelMetaInformationType>(this);
            ++ visitor.CurrentLevel;
            // Traverse GeneralInfo
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.GeneralInfo != null))) {
                this.GeneralInfo.AcceptVisitor(visitor);
            }
            // Traverse ModelInterface
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ModelInterface != null))) {
                this.ModelInterface.AcceptVisitor(visitor);
            }
            // Traverse CodeDescription
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CodeDescription != null))) {
                this.CodeDescription.AcceptVisitor(visitor);
            }
            // Traverse VariableDescription
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariableDescription != null))) {
                this.VariableDescription.AcceptVisitor(visitor);
            }
            // Traverse CustomDatas
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CustomDatas.Count > 0))) {
                this.CustomDatas.AcceptVisitor(visitor);
            }
            // This restores the level that was raised for the children.
            -- visitor.CurrentLevel;
        }
        #endregion
        
        #region XML Serilaization Methods
        /// <summary>
        /// Writes all members of SimulationModelMetaInformationType as XML elements to an XML stream.
        /// </summary>
        /// <param name="xmlWriter">XML stream writer.</param>
        /// <returns>Nothing.</returns>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // GeneralInfo, ModelInterface and CodeDescription are written without a null test, so
            // all three must be set before writing.
            base.WriteElementsAsXml(xmlWriter);
            // Output GeneralInfo
            xmlWriter.WriteStartElement(@"GeneralInfo", XmlFormatHelpers.NamespaceUrl);
            this.GeneralInfo.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            // Output ModelInterface
            xmlWriter.WriteStartElement(@"ModelInterface", XmlFormatHelpers.NamespaceUrl);
            this.ModelInterface.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            // Output CodeDescription
            xmlWriter.WriteStartElement(@"CodeDescription", XmlFormatHelpers.NamespaceUrl);
            this.CodeDescription.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            // VariableDescription is optional and is written only when present.
            if ((this.VariableDescription != null)) {
                // Output VariableDescription
                xmlWriter.WriteStartElement(@"VariableDescription", XmlFormatHelpers.NamespaceUrl);
                this.VariableDescription.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.CustomDatas.Count > 0)) {
                // Output CustomDatas
                foreach (CustomDataType customData in this.CustomDatas) {
                    xmlWriter.WriteStartElement(@"CustomData", XmlFormatHelpers.NamespaceUrl);
                    customData.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads all child elements of SimulationModelMetaInformationType from an XML stream.
        /// </summary>
        /// <param name="xmlReader">XML stream reader.</param>
        /// <returns>Nothing.</returns>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // Elements are read in the fixed order GeneralInfo, ModelInterface, CodeDescription,
            // VariableDescription, CustomData. Each one is consumed only if it is next.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"GeneralInfo"))) {
                // Read GeneralInfo
                this.GeneralInfo = new GeneralInfoType();
                // The setter has already made this root the parent of the new instance before its
                // content is read.
                this.GeneralInfo.ReadFromXml(xmlReader);
                // This moves past the child element onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"ModelInterface"))) {
                // Read ModelInterface
                this.ModelInterface = new ModelInterfaceType();
                this.ModelInterface.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"CodeDescription"))) {
                // Read CodeDescription
                this.CodeDescription = new CodeDescriptionType();
                this.CodeDescription.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"VariableDescription"))) {
                // Read VariableDescription
                this.VariableDescription = new FileReferenceType();
                this.VariableDescription.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any number of CustomData elements, including none, may follow. They are added in
            // document order.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"CustomData"))) {
                // Read CustomDatas
                CustomDataType readChildElem = new CustomDataType(this);
                // The child is added before reading, so it is in the collection even if reading it
                // fails partway.
                this.CustomDatas.Add(readChildElem);
                readChildElem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
