namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml.XPath;
    using System.Linq;

    /// <summary>
    /// V12.GeneralInfoType holds the general information about a model.
    /// </summary>
    public class GeneralInfoType : Foundation.SmiObject
    {
        #region Attributes

        /// <summary>
        /// Null means unset; ModelName then reads "Untitled", and that placeholder is the value
        /// written to XML.
        /// </summary>
        private string _modelName = null;

        private string _description = null;

        private V12.IToolInfoCollection _generators = null;

        private V12.IToolInfoCollection _modelEditors = null;

        private string _modelAuthor = null;

        private string _modelDate = null;

        private string _modelVersion = null;

        private V12.ICustomDataCollection _customDatas = null;

        #endregion

        #region Constructors

        /// <summary>
        ///  Creates a new instance of V12.GeneralInfoType.
        /// </summary>
        public GeneralInfoType()
        {
        }

        /// <summary>
        ///  Creates a new instance of V12.GeneralInfoType and sets the property <see cref="SmiObject.ParentElement"/>
        ///  to the value specified by <b>parent</b>. Do not use this method directly.
        /// </summary>		
        /// <param name="parent">Specifies the value for the property <see cref="SmiObject.ParentElement">SmiObject.ParentElement</see>.</param>
        public GeneralInfoType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Element Specific Properties

        /// <summary>
        /// Name of the model. <br/>
        /// </summary>
        public string ModelName
        {
            get
            {
                if (this._modelName == null)
                    return "Untitled";
                else
                    return this._modelName;
            }
            set
            {
                // Empty names are rejected unless facet checking is disabled globally. A null
                // value throws NullReferenceException on .Length whenever checking is enabled.
                if (!DomainClassHelpers.DisableFacetChecking && value.Length < 1)
                    throw new SmiArgumentOutOfRangeException("The value for property GeneralInfoType.ModelName is invalid or out of range. Constraint: MinLength = 1");
                else
                    this._modelName = value;
            }
        }

        /// <summary>
        /// Description of the model according the mathematical approach and level of 
        /// detail. E.g.: Model describing the dynamic properties of the dialog system for 
        /// 2 channels with more or less zero pole characteristic. <br/>
        /// </summary>
        /// <value>
        /// Optional. Returns null if no value is set.
        /// </value>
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

        /// <summary>
        /// Specifies the tool/library being utilized to create and generate the model. <br/>
        /// </summary>
        public V12.IToolInfoCollection Generators
        {
            get
            {
                // Generators, ModelEditors and CustomDatas are created on first access and
                // parented to this object, so callers never see null.
                if (this._generators == null)
                {
                    this._generators = new V12.ToolInfoCollection(this);
                }
                return (V12.IToolInfoCollection)this._generators;
            }
        }

        /// <summary>
        /// Specifies the environment (tool) where the model was developed. 
        /// E.g.: Simulink, OpenModelica, MATLAB script editor, Modelica editor... <br/>
        /// </summary>
        public V12.IToolInfoCollection ModelEditors
        {
            get
            {
                if (this._modelEditors == null)
                {
                    this._modelEditors = new V12.ToolInfoCollection(this);
                }
                return (V12.IToolInfoCollection)this._modelEditors;
            }
        }

        /// <summary>
        /// Name of the model' author. <br/>
        /// </summary>
        /// <value>
        /// Optional. Returns null if no value is set.
        /// </value>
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

        /// <summary>
        /// Date the model was changed. <br/>
        /// </summary>
        /// <value>
        /// Optional. Returns null if no value is set.
        /// </value>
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

        /// <summary>
        /// Model version of the model. <br/>
        /// </summary>
        /// <value>
        /// Optional. Returns null if no value is set.
        /// </value>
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

        /// <summary>
        /// List of key value pair for tool specific purposes. <br/>
        /// </summary>
        /// <value>
        /// Optional.
        /// </value>
        public V12.ICustomDataCollection CustomDatas
        {
            get
            {
                if (this._customDatas == null)
                {
                    this._customDatas = new V12.CustomDataCollection(this);
                }
                return (V12.ICustomDataCollection)this._customDatas;
            }
        }

        #endregion

        #region Support for Visitor Pattern

        /// <summary>
        /// Accepts a visit by a visitor object.
        /// </summary>
        /// <param name="visitor">Specifies the callback object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Each child list is visited only when it has items and while the depth stays below
            // MaxLevel; the level is restored after all children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Generators.Count > 0)
                this.Generators.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ModelEditors.Count > 0)
                this.ModelEditors.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CustomDatas.Count > 0)
                this.CustomDatas.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        #endregion

        #region Support for Serialization

        /// <summary>
        /// Method used to serialize the element's child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to be used to write the XML representation of the element.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // This element order is mirrored exactly by ReadElementsFromXml.
            base.WriteElementsAsXml(xmlWriter);
            // ModelName is always written, as "Untitled" when unset.
            xmlWriter.WriteStartElement("ModelName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ModelName);
            xmlWriter.WriteEndElement();
            // Optional strings are tested on the backing field, so null suppresses the element,
            // while an empty string still writes an empty element.
            if (this._description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            // Each tool is wrapped in its own Generator element; there is no enclosing list
            // element, unlike the port lists in ModelInterfaceType.
            if (this.Generators.Count > 0)
            {
                IEnumerator enumerator = this.Generators.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.ToolInfoType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.ToolInfoType)enumerator.Current;
                    xmlWriter.WriteStartElement("Generator", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.ModelEditors.Count > 0)
            {
                IEnumerator enumerator = this.ModelEditors.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.ToolInfoType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.ToolInfoType)enumerator.Current;
                    xmlWriter.WriteStartElement("ModelEditor", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this._modelAuthor != null)
            {
                xmlWriter.WriteStartElement("ModelAuthor", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelAuthor);
                xmlWriter.WriteEndElement();
            }
            if (this._modelDate != null)
            {
                xmlWriter.WriteStartElement("ModelDate", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelDate);
                xmlWriter.WriteEndElement();
            }
            if (this._modelVersion != null)
            {
                xmlWriter.WriteStartElement("ModelVersion", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ModelVersion);
                xmlWriter.WriteEndElement();
            }
            if (this.CustomDatas.Count > 0)
            {
                IEnumerator enumerator = this.CustomDatas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.CustomDataType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.CustomDataType)enumerator.Current;
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Method used to read the XML representation of the element's child 
        /// element from a file.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to be used to read the XML representation of the element.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are matched only in the order the writer emits them; one that appears out
            // of order is left unconsumed for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelName")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // This goes through the setter, so an empty <ModelName></ModelName> throws
                    // unless facet checking is disabled.
                    this.ModelName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Generator and ModelEditor items repeat with no container, so the loops run until the
            // element name changes.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Generator")
            {
                V12.ToolInfoType toolInfo = new V12.ToolInfoType(this);
                // The item is added before ReadFromXml, so a read failure leaves a partly filled
                // entry in the collection.
                this.Generators.Add(toolInfo);
                toolInfo.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelEditor")
            {
                V12.ToolInfoType toolInfo = new V12.ToolInfoType(this);
                this.ModelEditors.Add(toolInfo);
                toolInfo.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelAuthor")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ModelAuthor = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelDate")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ModelDate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelVersion")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ModelVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData")
            {
                V12.CustomDataType customData = new V12.CustomDataType(this);
                this.CustomDatas.Add(customData);
                customData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

    }
}
