/*
 * Holds model-level descriptive data and converts it to and from XML: a model name that is always
 * written, optional description, author, date and version strings, two separate lists of tool
 * entries, and a list of custom data. The three collections are created on first access, with this
 * object as their owner. Generators and ModelEditors hold the same element type and are told apart
 * only by their XML element name. WriteElementsAsXml and ReadElementsFromXml share one fixed
 * element order. AcceptVisitor visits the object, then each non-empty collection, while under the
 * visitor's depth limit.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
    using System.Collections;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml;

    public class GeneralInfoType: SmiObject
    {
        private string _modelName = null;
        private string _description = null;
        /// <summary>
        /// Generators and ModelEditors are separate ToolInfoCollection instances; the element name,
        /// Generator or ModelEditor, decides which one a ToolInfoType joins.
        /// </summary>
        private IToolInfoCollection _generators = null;
        private IToolInfoCollection _modelEditors = null;
        private string _modelAuthor = null;
        /// <summary>
        /// Kept as free text; the date is not parsed or format-checked on read or write.
        /// </summary>
        private string _modelDate = null;
        private string _modelVersion = null;
        private ICustomDataCollection _customDatas = null;

        public GeneralInfoType()
        {
        }

        public GeneralInfoType(ISmiObjectBase parent) : base(parent)
        {
        }
        public string ModelName
        {
            get
            {
                // An unset name reads as "Untitled", so the ModelName element is always written.
                if (_modelName == null) {
                    return "Untitled";
                }
                return _modelName;
            }
            set 
            { 
                // The minimum-length rule is enforced only while
                // DomainClassHelpers.DisableFacetChecking is false; with checking disabled, an
                // empty name is accepted and stored. Names read from XML go through this same
                // check.
                if (! DomainClassHelpers.DisableFacetChecking && (value).Length < 1)
                {
                    throw new SmiArgumentOutOfRangeException("The value for property GeneralInfoType.ModelName is invalid or out of range. Constraint: MinLength = 1");
                }
                _modelName = value; 
            }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public IToolInfoCollection Generators
        {
            get 
            {
                // Because creation is lazy, a Count check in AcceptVisitor or WriteElementsAsXml
                // allocates an empty collection as a side effect.
                if (_generators == null) {
                    _generators = new ToolInfoCollection(this);
                }
                return _generators;
            }
        }
        public IToolInfoCollection ModelEditors
        {
            get 
            {
                if (_modelEditors == null) {
                    _modelEditors = new ToolInfoCollection(this);
                }
                return _modelEditors;
            }
        }
        public string ModelAuthor
        {
            get { return _modelAuthor; }
            set { _modelAuthor = value; }
        }
        public string ModelDate
        {
            get { return _modelDate; }
            set { _modelDate = value; }
        }
        public string ModelVersion
        {
            get { return _modelVersion; }
            set { _modelVersion = value; }
        }
        public ICustomDataCollection CustomDatas
        {
            get 
            {
                if (_customDatas == null) {
                    _customDatas = new CustomDataCollection(this);
                }
                return _customDatas;
            }
        }
        /// <summary>
        /// The level is raised once after Visit(this), and all three collection checks compare
        /// against it. For example, CurrentLevel 0 with MaxLevel 1 visits only this object. Empty
        /// collections are skipped even when depth allows.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (Generators.Count > 0) {
                    Generators.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (ModelEditors.Count > 0) {
                    ModelEditors.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (CustomDatas.Count > 0) {
                    CustomDatas.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The write order is ModelName, Description, Generator entries, ModelEditor entries,
            // ModelAuthor, ModelDate, ModelVersion, CustomData entries. ReadElementsFromXml checks
            // in this order, so a change must be made in both.
            xmlWriter.WriteStartElement("ModelName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(ModelName);
            xmlWriter.WriteEndElement();
            // Optional strings test their fields, so a null value writes no element.
            if (_description != null) {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            // Each tool entry is wrapped in a Generator element written here, and the entry writes
            // its own content inside it through WriteAsXml.
            if (Generators.Count > 0) {
                IEnumerator i = Generators.GetEnumerator();
                while (i.MoveNext()) {
                    ToolInfoType ele = (ToolInfoType) i.Current;
                    xmlWriter.WriteStartElement("Generator", XmlFormatHelpers.NamespaceUrl);
                    ele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (ModelEditors.Count > 0) {
                IEnumerator i = ModelEditors.GetEnumerator();
                while (i.MoveNext()) {
                    ToolInfoType ele = (ToolInfoType) i.Current;
                    xmlWriter.WriteStartElement("ModelEditor", XmlFormatHelpers.NamespaceUrl);
                    ele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (_modelAuthor != null) {
                xmlWriter.WriteStartElement("ModelAuthor", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ModelAuthor);
                xmlWriter.WriteEndElement();
            }
            if (_modelDate != null) {
                xmlWriter.WriteStartElement("ModelDate", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ModelDate);
                xmlWriter.WriteEndElement();
            }
            if (_modelVersion != null) {
                xmlWriter.WriteStartElement("ModelVersion", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ModelVersion);
                xmlWriter.WriteEndElement();
            }
            if (CustomDatas.Count > 0) {
                IEnumerator i = CustomDatas.GetEnumerator();
                while (i.MoveNext()) {
                    CustomDataType ele = (CustomDataType) i.Current;
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    ele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each block consumes its element only when it is the current node, so the input must
            // follow the writer's order; an element placed after one meant to follow it is left
            // unread.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelName") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    // A non-empty element must open onto text or its own end tag; anything else is
                    // passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ModelName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Each repeated Generator element adds a new ToolInfoType owned by this object, and
            // the Read after ReadFromXml steps to the next node. The loop ends at the first
            // element with another name.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Generator") {
                ToolInfoType newObject = new ToolInfoType(this);
                Generators.Add(newObject);
                newObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // All ModelEditor entries must come after the Generator entries; a Generator placed
            // after a ModelEditor is not read.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelEditor") {
                ToolInfoType newObject = new ToolInfoType(this);
                ModelEditors.Add(newObject);
                newObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelAuthor") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ModelAuthor = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelDate") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The date string is stored exactly as read, without conversion.
                    ModelDate = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModelVersion") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ModelVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // CustomData entries come last; the method returns with the reader on the first node
            // that is not a CustomData element.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData") {
                CustomDataType newObject = new CustomDataType(this);
                CustomDatas.Add(newObject);
                newObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
