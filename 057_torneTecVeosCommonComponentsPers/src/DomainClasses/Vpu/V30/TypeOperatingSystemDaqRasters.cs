namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30 {
    /// <summary>
    /// Class representing XSD type "TypeOperatingSystemDaqRasters".
    /// </summary>
    public class TypeOperatingSystemDaqRasters : VpuObject {
	    
	    /// <summary>
	    /// Created lazily on first access, so the getter never returns null. An instance that is
	    /// only read or written gets an empty collection.
	    /// </summary>
	    private ITypeOperatingSystemDaqRasterCollection _operatingSystemDaqRasters;
	    
        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRasters class.
        /// </summary>
        public TypeOperatingSystemDaqRasters() {
        }

        /// <summary>
        /// Initializes a new instance of the TypeOperatingSystemDaqRasters class.
        /// </summary>
		/// <param name="parent">The model's parent element.</param>
        public TypeOperatingSystemDaqRasters(IVpuObjectBase parent) : 
                base(parent) {
        }

        /// <summary>
        /// The element's "OperatingSystemDaqRaster" property.
        /// </summary>
        public ITypeOperatingSystemDaqRasterCollection OperatingSystemDaqRasters {
            get {
				// Even a Count check creates the collection, which is why the visitor and the
				// writer can use it without a null check.
				if (this._operatingSystemDaqRasters == null) {
					this._operatingSystemDaqRasters = new TypeOperatingSystemDaqRasterCollection(this);
				}
                return this._operatingSystemDaqRasters;
            }
        }

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The model's visitor.</param>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // An empty collection is neither visited nor descended into, and the depth limit works
            // as in the other visit methods.
            if ((visitor.CurrentLevel < visitor.MaxLevel && this.OperatingSystemDaqRasters.Count > 0)) {
                this.OperatingSystemDaqRasters.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
		/// Writes the element's elements as XML.
        /// </summary>
		/// <param name="xmlWriter">The call appends XML code to the node already written by this instance.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) {
            base.WriteElementsAsXml(xmlWriter);
            // With no rasters, nothing at all is written, and reading that back gives an empty
            // collection.
            if ((this.OperatingSystemDaqRasters.Count > 0)) {
                for (System.Collections.IEnumerator e = this.OperatingSystemDaqRasters.GetEnumerator(); e.MoveNext(); ) {
                         TypeOperatingSystemDaqRaster item = ((TypeOperatingSystemDaqRaster)(e.Current));
                    // Each raster gets its own "OperatingSystemDaqRaster" element. There is no
                    // wrapping list element, so the reader loops over siblings.
                    xmlWriter.WriteStartElement("OperatingSystemDaqRaster", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Initializes the element's child elements from XML.<para/>
        /// <b>Important:</b> The method must not read beyond the last child element (<code>reader.ReadEndElement</code> must be the last call).
        /// </summary>
        /// <param name="xmlReader">The reader's current element is described by this instance. The call parses the node's contents.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) {
            base.ReadElementsFromXml(xmlReader);
            // Rasters are read for as long as consecutive siblings carry that name. The first
            // element with another name ends the list.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "OperatingSystemDaqRaster")) {
                // The item is added before its contents are parsed, so an item that fails partway
                // through still stays in the collection.
                TypeOperatingSystemDaqRaster item = new TypeOperatingSystemDaqRaster(this);
                this.OperatingSystemDaqRasters.Add(item);
                item.ReadFromXml(xmlReader);
                // Jump over end tag or empty element.
                xmlReader.Read();
            }}
    }
}
