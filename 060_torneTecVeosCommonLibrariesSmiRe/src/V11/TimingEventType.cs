namespace torneTec.Veos.Common.Libraries.SmiReader.V11 {
    using System.Xml;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    
    
    /// <summary>
    /// Simulation Model Metainformation TimingEventType
    /// </summary>
    /// <requirements>
    /// <requirement status="upgraded" reviewer="" backlink="">
    /// This file is required as input for integration.
    /// </requirement>
    /// </requirements>
    public class TimingEventType : SmiObject, IModelInterfaceType_SimulatorEvent {
        
        // Backing field for TimingEventType.ModelCalculateFunction
        private string _modelCalculateFunction;
        
        // Backing field for TimingEventType.ModelPrepareNextStepFunction
        private string _modelPrepareNextStepFunction;

        /// <summary>
        /// This value is meaningful only while _hasPeriod is true.
        /// </summary>
        private double _period;

        /// <summary>
        /// A separate flag is needed because every double, including 0, is a valid period, so no
        /// value can mark "absent".
        /// </summary>
        private bool _hasPeriod;
        
        // Backing member for TimingEventType.CustomAttributes
        private ICustomAttributeCollection _customAttributes;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TimingEventType() {
        }

        /// <summary>
        /// Constructs a child and assigns it to its parent element.
        /// </summary>
        public TimingEventType(ISmiObjectBase parent) : 
                base(parent) {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets a value of type string.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// The value is the name of the internal C callback function that has to be called in order to execute the model code
        /// required for a full integration step. In a Simulink model this function executes the SIM, OUTPUTS, UPDATE phases of
        /// the Simulink model step. This function performs one full integration step. During the execution of this function the simulation time
        /// shall not be modified. Access to the simulation time shall be done using the function &apos;Smi_GetInternalBaseSystemTime&apos; of the
        /// SMI provided by the simulator solver.
        /// </requirement>
        public string ModelCalculateFunction {
            get {
                return this._modelCalculateFunction;
            }
            set {
                // The value is validated before it is stored. An invalid value throws and leaves
                // the previous value in place.
                if ((DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value) == false)) {
                    throw new SmiArgumentOutOfRangeException("The value for property " +
                            "TimingEventType.ModelCalculateFunction is " +
                            "invalid or out of range.");
                }
                this._modelCalculateFunction = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value of type string.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// The value is the name of the internal C callback function that has to be called in order to prepare the model for
        /// the next simulaton step. That means that function is called always after function &apos;ModelCalculateFunction&apos; (strictly alternating
        /// calls to both functions). In a  Simulink model this function executes the INTEG, UPDATE and DERIVATIVE phases of
        /// the Simulink model step. This function is called after a time/discontinuity event. During the execution of this
        /// function the simulation time shall not be modified. Access to the simulation time shall be done using the function &apos;Smi_GetInternalBaseSystemTime&apos;
        /// of the SMI provided by the simulator solver.
        /// </requirement>
        public string ModelPrepareNextStepFunction {
            get {
                return this._modelPrepareNextStepFunction;
            }
            set {
                // This uses the same validation as ModelCalculateFunction. A rejected value leaves
                // the field unchanged.
                if ((DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value) == false)) {
                    throw new SmiArgumentOutOfRangeException("The value for property " +
                            "TimingEventType.ModelPrepareNextStepFunction " +
                            "is invalid or out of range.");
                }
                this._modelPrepareNextStepFunction = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an instance of type double. This is an optional argument.
        /// </summary>
        /// <requirement status="upgraded" reviewer="" backlink="">
        /// This property specifies the optional, fixed event period.
        /// </requirement>
        public double Period {
            get {
                // An absent period reads as -1. A stored period of -1 gives the same result, so
                // test HasPeriod to tell the two apart.
                if ((this.HasPeriod == false)) {
                    return -1;
                }
                return this._period;
            }
            set {
                // Setting any value, including 0, marks the period as present. Only setting
                // HasPeriod to false clears it, and the stored number is kept.
                this._period = value;
                this.HasPeriod = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value of type bool.
        /// </summary>
        public bool HasPeriod {
            get {
                return this._hasPeriod;
            }
            set {
                this._hasPeriod = value;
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
            visitor.Visit<TimingEventType>(this);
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
        /// Writes all members of TimingEventType as XML elements to an XML stream.
        /// </summary>
        /// <param name="xmlWriter">XML stream writer.</param>
        /// <returns>Nothing.</returns>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // These tests use the fields, so unset function names are left out of the output
            // instead of being written empty.
            if ((this._modelCalculateFunction != null)) {
                // Output ModelCalculateFunction
                xmlWriter.WriteStartElement(@"ModelCalculateFunction", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelCalculateFunction);
                xmlWriter.WriteEndElement();
            }
            if ((this._modelPrepareNextStepFunction != null)) {
                // Output ModelPrepareNextStepFunction
                xmlWriter.WriteStartElement(@"ModelPrepareNextStepFunction", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelPrepareNextStepFunction);
                xmlWriter.WriteEndElement();
            }
            // The period is written only when it is present, so an absent period never appears as
            // -1.
            if (this.HasPeriod) {
                // Output Period
                xmlWriter.WriteStartElement(@"Period", XmlFormatHelpers.NamespaceUrl);
                // The helper formats the double. The reader parses it back with
                // ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Period));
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
        /// Reads all child elements of TimingEventType from an XML stream.
        /// </summary>
        /// <param name="xmlReader">XML stream reader.</param>
        /// <returns>Nothing.</returns>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // Elements are read in the fixed order ModelCalculateFunction,
            // ModelPrepareNextStepFunction, Period, CustomAttribute. Each one is consumed only if
            // it is next.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"ModelCalculateFunction"))) {
                // An empty element leaves the field null, so the writer will leave it out again.
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read ModelCalculateFunction
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Values read from the file pass through the validating setter, so an invalid
                    // symbol name throws during reading.
                    this.ModelCalculateFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"ModelPrepareNextStepFunction"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read ModelPrepareNextStepFunction
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ModelPrepareNextStepFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == @"Period"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    // Read Period
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This goes through the Period setter, so a period that is read also sets
                    // HasPeriod.
                    this.Period = xmlReader.ReadContentAsDouble();
                }
                // This moves past the Period element onto the next sibling.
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
