/*
 * Holds a URL string, a FileFormatEnum value, an optional description and a custom-attribute list,
 * and converts them to and from XML child elements in the XmlFormatHelpers.NamespaceUrl namespace.
 * WriteElementsAsXml writes URL, FileFormat, Description and CustomAttribute elements in that
 * order, after whatever the base class writes. ReadElementsFromXml expects the same order and
 * matches each element only at its own step. AcceptVisitor passes the object, then its attribute
 * collection, to a visitor, bounded by the visitor's depth counter.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
    using System;
    using System.Collections;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml;

    public class FileReferenceType: SmiObject
    {
        private string _url = null;
        /// <summary>
        /// Has no "set" flag: when never assigned it keeps the enum's zero value, and
        /// WriteElementsAsXml still writes that value through ToString.
        /// </summary>
        private FileFormatEnum _fileFormat;
        private string _description = null;
        /// <summary>
        /// Created on the first read of CustomAttributes, so even a Count check allocates an empty
        /// collection owned by this object.
        /// </summary>
        private ICustomAttributeCollection _customAttributes = null;

        public FileReferenceType()
        {
        }

        public FileReferenceType(ISmiObjectBase parent) : base(parent)
        {
        }
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        public FileFormatEnum FileFormat
        {
            get { return _fileFormat; }
            set { _fileFormat = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public ICustomAttributeCollection CustomAttributes
        {
            get 
            {
                if (_customAttributes == null) {
                    _customAttributes = new CustomAttributeCollection(this);
                }
                return _customAttributes;
            }
        }
        /// <summary>
        /// Visits this object first, then raises CurrentLevel so that the attribute collection is
        /// visited only while the new level is below MaxLevel. For example, with CurrentLevel 0 and
        /// MaxLevel 1 the level becomes 1 and the attributes are skipped. The decrement restores
        /// the level for the caller's next sibling.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel) {
                if (CustomAttributes.Count > 0) {
                    CustomAttributes.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // URL is always written; a null Url gives an element with no text, which
            // ReadElementsFromXml treats as empty and leaves Url unassigned.
            xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Url);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("FileFormat", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(FileFormat.ToString());
            xmlWriter.WriteEndElement();
            if (_description != null) {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            if (CustomAttributes.Count > 0) {
                IEnumerator i = CustomAttributes.GetEnumerator();
                while (i.MoveNext()) {
                    CustomAttributeType ele = (CustomAttributeType) i.Current;
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    ele.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are taken strictly in the written order: a block whose element is not the
            // current node is skipped, so an element that appears after one meant to follow it is
            // never consumed. An empty element assigns nothing, and the trailing Read moves past
            // the start tag or past the end tag that ReadContentAsString stops on.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "URL") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    // After stepping inside, the node must be text or the closing tag; anything
                    // else, such as a nested element, is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Url = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FileFormat") {
                if (! xmlReader.IsEmptyElement) { 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse is case-sensitive and throws on a name it cannot match, so the
                    // text must match what ToString wrote.
                    FileFormat = (FileFormatEnum) Enum.Parse(typeof(FileFormatEnum), xmlReader.ReadContentAsString());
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
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute") {
                // Each new attribute gets this object as its parent and is added before it reads
                // itself; the Read after ReadFromXml moves on from wherever ReadFromXml leaves the
                // reader.
                CustomAttributeType newObject = new CustomAttributeType(this);
                CustomAttributes.Add(newObject);
                newObject.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
