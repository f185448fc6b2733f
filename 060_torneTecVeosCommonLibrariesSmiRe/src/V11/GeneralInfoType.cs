namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System.Collections;
    using System.Xml;

    #region GeneralInfoType

    /// <summary>
    /// A representation of the model element 'GeneralInfoType'.
    /// </summary>
    public class GeneralInfoType : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject    {
        #region Variables
        /// <summary>
        /// Null means unnamed. The getter then reports "Untitled", and that text is what gets
        /// written.
        /// </summary>
        private string _modelName;
        private string _description;
        private IToolInfoCollection _generators = null;
        private IToolInfoCollection _modelEditors = null;
        private string _modelAuthor;
        private string _modelDate;
        private string _modelVersion;
        /// <summary>
        /// The three collections are created lazily on first access and are owned by this instance
        /// as parent.
        /// </summary>
        private ICustomDataCollection _customDatas = null;
        #endregion Variables

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the GeneralInfoType class.
        /// </summary>
        public GeneralInfoType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GeneralInfoType class.
        /// </summary>
        /// <param name="parent">
        /// Parent which contains this element.
        /// </param>
        public GeneralInfoType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent) : 
                base(parent)
        {
        }
        #endregion Constructors

        #region Properties

        #region ModelName
        /// <summary>
        /// The name or title of the model.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with "Untitled".
        /// </remarks>
        public string ModelName
        {
            get
            {
                // The field stays null until set, so "Untitled" is only a read-time fallback.
                if ((this._modelName == null))
                {
                    return "Untitled";
                }
                else
                {
                    return this._modelName;
                }
            }
            set
            {
                // value.Length is read before any null test, so assigning null throws
                // NullReferenceException, not the range exception. When facet checking is disabled
                // globally, an empty name is accepted.
                if (((DomainClassHelpers.DisableFacetChecking == false) 
                            && (value.Length < 1)))
                {
                    throw new torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiArgumentOutOfRangeException("The value for property GeneralInfoType.ModelName is invalid or out of range. Constraint: MinLength = 1");
                }
                // Reached only when the value is non-null and either non-empty or the check is
                // disabled.
                this._modelName = value;
            }
        }
        #endregion

        #region Description
        /// <summary>
        /// A short description of the model.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        #endregion

        #region Generators
        /// <summary>
        /// A description of the tool that has generated this SMI-file.
        /// </summary>
        /// <remarks>
        /// The collection is created on first access.
        /// </remarks>
        public IToolInfoCollection Generators
        {
            get
            {
                // Lazy creation. Any read, including a Count test during writing, allocates the
                // collection.
                if((this._generators == null))
                {
                    this._generators = new torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoCollection(this);
                }
                return this._generators;
            }
        }
        #endregion

        #region ModelEditors
        /// <summary>
        /// A description of the tool description that has been used to create/edit
        /// the model that is described with this SMI-file.
        /// </summary>
        /// <remarks>
        /// The collection is created on first access.
        /// </remarks>
        public IToolInfoCollection ModelEditors
        {
            get
            {
                if((this._modelEditors == null))
                {
                    this._modelEditors = new torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoCollection(this);
                }
                return this._modelEditors;
            }
        }
        #endregion

        #region ModelAuthor
        /// <summary>
        /// The author of the model, this is namely the name of the person who has created
        /// the model defined in the SMI file.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
        public string ModelAuthor
        {
            get
            {
                return this._modelAuthor;
            }
            set
            {
                this._modelAuthor = value;
            }
        }
        #endregion

        #region ModelDate
        /// <summary>
        /// The date the model was created.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
        public string ModelDate
        {
            get
            {
                return this._modelDate;
            }
            set
            {
                this._modelDate = value;
            }
        }
        #endregion

        #region ModelVersion
        /// <summary>
        /// The version of the model.
        /// </summary>
        /// <remarks>
        /// Should you reference this property without setting a value beforehand, you will be presented with null.
        /// Assigning null will reset this property to its initial state (see remarks of getter).
        /// </remarks>
        public string ModelVersion
        {
            get
            {
                return this._modelVersion;
            }
            set
            {
                this._modelVersion = value;
            }
        }
        #endregion

        #region CustomDatas
        /// <summary>
        /// CustomData implements key value pairs for custom data.
        /// </summary>
        /// <remarks>
        /// The collection is created on first access.
        /// </remarks>
        public ICustomDataCollection CustomDatas
        {
            get
            {
                if((this._customDatas == null))
                {
                    this._customDatas = new torneTec.Veos.Common.Libraries.SmiReader.V11.CustomDataCollection(this);
                }
                return this._customDatas;
            }
        }
        #endregion
        #endregion Properties

        #region Abilities

        #region AcceptVisitor
        
        /// <summary>
        /// AcceptVisitor-method, which is invoked by a visitor when walking along an object structure.
        /// </summary>
        public override void AcceptVisitor(torneTec.Veos.Common.Libraries.SmiReader.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Depth handling matches FixedPointVariableType: raise, visit non-empty child
            // collections below MaxLevel, then lower again.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Generators.Count > 0)))
            {
                // Generators, ModelEditors and CustomDatas are visited in the same order they are
                // written to XML.
                this.Generators.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ModelEditors.Count > 0)))
            {
                this.ModelEditors.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CustomDatas.Count > 0)))
            {
                this.CustomDatas.AcceptVisitor(visitor);
            }
            // Must undo the increment above, or the depth stays off for sibling nodes.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        #endregion

        #region WriteElementsAsXml

        /// <summary>
        /// Writes XML representation of elements of current ISmiObject, that means attributes
        /// and child elements, enclosed using XmlWriter instance.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance representing xml document in creation.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Element order here must match ReadElementsFromXml exactly: ModelName, Description,
            // Generator*, ModelEditor*, ModelAuthor, ModelDate, ModelVersion, CustomData*.
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteStartElement("ModelName", XmlFormatHelpers.NamespaceUrl);
            // Always written. An unnamed model produces "Untitled", so a read-back gets a real
            // name instead of null.
            xmlWriter.WriteString(this.ModelName);
            xmlWriter.WriteEndElement();
            // Optional strings are tested on the field, so null values produce no element while
            // empty strings still produce one.
            if ((this._description != null))
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            // Each tool entry gets its own Generator wrapper element. The reader loops over
            // repeated siblings to collect them back.
            if ((this.Generators.Count > 0))
            {
                System.Collections.IEnumerator GeneratorsEnum = this.Generators.GetEnumerator();
                while (GeneratorsEnum.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType CurrGenerator = ((torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType)(GeneratorsEnum.Current));
                    xmlWriter.WriteStartElement("Generator", XmlFormatHelpers.NamespaceUrl);
                    CurrGenerator.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if ((this.ModelEditors.Count > 0))
            {
                System.Collections.IEnumerator ModelEditorsEnum = this.ModelEditors.GetEnumerator();
                while (ModelEditorsEnum.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType CurrModel = ((torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType)(ModelEditorsEnum.Current));
                    xmlWriter.WriteStartElement("ModelEditor", XmlFormatHelpers.NamespaceUrl);
                    CurrModel.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if ((this._modelAuthor != null))
            {
                xmlWriter.WriteStartElement("ModelAuthor", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelAuthor);
                xmlWriter.WriteEndElement();
            }
            if ((this._modelDate != null))
            {
                xmlWriter.WriteStartElement("ModelDate", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelDate);
                xmlWriter.WriteEndElement();
            }
            if ((this._modelVersion != null))
            {
                xmlWriter.WriteStartElement("ModelVersion", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelVersion);
                xmlWriter.WriteEndElement();
            }
            if ((this.CustomDatas.Count > 0))
            {
                System.Collections.IEnumerator CustomDatasEnum = this.CustomDatas.GetEnumerator();
                while (CustomDatasEnum.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V11.CustomDataType CurrCustomData = ((torneTec.Veos.Common.Libraries.SmiReader.V11.CustomDataType)(CustomDatasEnum.Current));
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    CurrCustomData.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        #endregion

        #region ReadElementsFromXml

        /// <summary>
        /// Reads XML representation of an object, which belongs to the same type of current ISmiObject.
        /// The aim of this method is to apply xml attribute and element values to this object, as it was created
        /// from xml directly.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance containing namespace qualified Xml.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is matched only when it is next in sequence. Anything out of
            // order stops further matching in this method.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ModelName")))
            {
                // A self-closing <ModelName/> skips the setter, so the name stays "Untitled"
                // rather than failing the MinLength check.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An explicit <ModelName></ModelName> yields an empty string, which the setter
                    // rejects unless facet checking is disabled.
                    this.ModelName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing tag, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Description")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Repeated Generator elements are all collected. Each entry is added before it is
            // parsed, so if parsing throws, the half-read entry stays in the list.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "Generator")))
            {
                torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType currGenerator = new torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType(this);
                this.Generators.Add(currGenerator);
                currGenerator.ReadFromXml(xmlReader);
                // Steps past the end of the entry just read.
                xmlReader.Read();
            }
            // ModelEditor entries must come after all Generator entries; one appearing before them
            // is not picked up by this loop.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ModelEditor")))
            {
                torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType currModel = new torneTec.Veos.Common.Libraries.SmiReader.V11.ToolInfoType(this);
                this.ModelEditors.Add(currModel);
                currModel.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ModelAuthor")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ModelAuthor = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ModelDate")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ModelDate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ModelVersion")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.Veos.Common.Libraries.SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ModelVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // CustomData is last in the sequence. Reading ends on whatever node follows it, which
            // is left for the caller.
            while (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CustomData")))
            {
                torneTec.Veos.Common.Libraries.SmiReader.V11.CustomDataType currCustomData = new torneTec.Veos.Common.Libraries.SmiReader.V11.CustomDataType(this);
                this.CustomDatas.Add(currCustomData);
                currCustomData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
        #endregion Abilities
    }
    #endregion
}
