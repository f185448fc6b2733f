namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeModelFunctions".
    /// </summary>
    public class TypeModelFunctions : VpuObject {
	    
	    /// <summary>
	    /// All three children are optional. A null child is skipped both when writing and when
	    /// visiting.
	    /// </summary>
	    private TypeCustomInitializeFunctions _customInitializeFunctions;
	    
	    private TypeCustomStartFunctions _customStartFunctions;
	    
	    private TypeCustomStopFunctions _customStopFunctions;
	    
        /// <summary>
        /// Initializes a new instance of the TypeModelFunctions class.
        /// </summary>
        public TypeModelFunctions() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeModelFunctions class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeModelFunctions(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// The element's "CustomInitializeFunctions" property.
        /// </summary>
        public TypeCustomInitializeFunctions CustomInitializeFunctions {
            get {
                return this._customInitializeFunctions;
            }
            set {
                this._customInitializeFunctions = value;
                // Assigning a child also sets its parent link. Assigning null clears the child
                // without touching the old child's parent link.
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The element's "CustomStartFunctions" property.
        /// </summary>
        public TypeCustomStartFunctions CustomStartFunctions {
            get {
                return this._customStartFunctions;
            }
            set {
                this._customStartFunctions = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The element's "CustomStopFunctions" property.
        /// </summary>
        public TypeCustomStopFunctions CustomStopFunctions {
            get {
                return this._customStopFunctions;
            }
            set {
                this._customStopFunctions = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates a new instance of the TypeCustomInitializeFunctions class and assigns it to this instance.
        /// </summary>
		public TypeCustomInitializeFunctions AddNewCustomInitializeFunctions() {
				// Any existing child is replaced, and the new one becomes this instance's child
				// through the property setter.
				TypeCustomInitializeFunctions newValue = new TypeCustomInitializeFunctions();
				this.CustomInitializeFunctions = newValue;
                return newValue;
        }

        /// <summary>
        /// Creates a new instance of the TypeCustomStartFunctions class and assigns it to this instance.
        /// </summary>
		public TypeCustomStartFunctions AddNewCustomStartFunctions() {
				TypeCustomStartFunctions newValue = new TypeCustomStartFunctions();
				this.CustomStartFunctions = newValue;
                return newValue;
        }

        /// <summary>
        /// Creates a new instance of the TypeCustomStopFunctions class and assigns it to this instance.
        /// </summary>
		public TypeCustomStopFunctions AddNewCustomStopFunctions() {
				TypeCustomStopFunctions newValue = new TypeCustomStopFunctions();
				this.CustomStopFunctions = newValue;
                return newValue;
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The model's visitor.</param>
        public override void AcceptVisitor(IVisitor visitor) {
            // The visitor sees this node before its children (pre-order). CurrentLevel is raised
            // for the children and lowered again afterwards, so siblings see the same depth.
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // No child is visited once the next depth would reach MaxLevel. For example, with
            // MaxLevel 2 and this node at level 0, children run at level 1. If this node is at
            // level 1, the children are skipped.
            if ((visitor.CurrentLevel < visitor.MaxLevel && this.CustomInitializeFunctions != null)) {
                this.CustomInitializeFunctions.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel && this.CustomStartFunctions != null)) {
                this.CustomStartFunctions.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel && this.CustomStopFunctions != null)) {
                this.CustomStopFunctions.AcceptVisitor(visitor);
            }
            // The decrement must balance the increment above, or later siblings would be visited
            // at the wrong depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // CustomInitializeFunctions 
            if ((this.CustomInitializeFunctions != null)) {
                xmlWriter.WriteStartElement("CustomInitializeFunctions", XmlFormatHelpers.NamespaceUrl);
                // The child writes its contents inside the element opened here, and the end tag is
                // closed by this method.
                this.CustomInitializeFunctions.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // CustomStartFunctions 
            if ((this.CustomStartFunctions != null)) {
                xmlWriter.WriteStartElement("CustomStartFunctions", XmlFormatHelpers.NamespaceUrl);
                this.CustomStartFunctions.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // CustomStopFunctions 
            if ((this.CustomStopFunctions != null)) {
                xmlWriter.WriteStartElement("CustomStopFunctions", XmlFormatHelpers.NamespaceUrl);
                this.CustomStopFunctions.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CustomInitializeFunctions")) {
            // A new child is created only when its element is present. This replaces any child
            // assigned earlier.
            this.CustomInitializeFunctions = new TypeCustomInitializeFunctions();
            // ReadFromXml consumes the child element up to its end tag or empty tag. The Read call
            // below then steps past that tag.
            this.CustomInitializeFunctions.ReadFromXml(xmlReader);
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CustomStartFunctions")) {
            this.CustomStartFunctions = new TypeCustomStartFunctions();
            this.CustomStartFunctions.ReadFromXml(xmlReader);
            // Jump over end tag or empty element.
            xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CustomStopFunctions")) {
            this.CustomStopFunctions = new TypeCustomStopFunctions();
            this.CustomStopFunctions.ReadFromXml(xmlReader);
            // Jump over end tag or empty element.
            xmlReader.Read();
        }}
    }
}
