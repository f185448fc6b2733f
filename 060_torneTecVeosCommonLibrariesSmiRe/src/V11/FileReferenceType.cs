/*
 * Describes one referenced file by URL, file format, optional description and custom attributes,
 * and maps it to XML as URL, FileFormat, Description and CustomAttribute elements in that order.
 * The writer always emits URL and FileFormat but skips a null description and an empty attribute
 * list, whereas the reader accepts each element as optional and only at its position in the
 * sequence. The visitor walk descends only into the custom attributes.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    public class FileReferenceType : SmiObject
    {
        public FileReferenceType()
            : base()
        {
        }

        public FileReferenceType(ISmiObjectBase parent)
            : base(parent)
        {
        }

        // fields
        private String _url;
        /// <summary>
        /// Left unset, this holds the enum's zero value, which is what the writer then emits.
        /// </summary>
        private FileFormatEnum _fileFormat;
        private String _description;
        private ICustomAttributeCollection _customAttributes;

        // accessor methods
        public String Url
        {
            get { return _url; }
            set 
            { 
                _url = value; 
            }
        }

        public FileFormatEnum FileFormat
        {
            get { return _fileFormat; }
            set 
            { 
                _fileFormat = value; 
            }
        }

        public String Description
        {
            get { return _description; }
            set 
            { 
                _description = value; 
            }
        }

        public ICustomAttributeCollection CustomAttributes
        {
            get
            {
                // Created on first access with this instance as parent; the Count checks below
                // allocate it if still null.
                if (_customAttributes == null)
                    _customAttributes = new CustomAttributeCollection(this);
                return _customAttributes;
            }
        }

        // methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Attributes are visited only if the raised level is still below MaxLevel.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CustomAttributes.Count > 0))
                CustomAttributes.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Url);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("FileFormat", XmlFormatHelpers.NamespaceUrl);
            // The format is written as the enum member's name, which the reader turns back with
            // Enum.Parse.
            xmlWriter.WriteString(this.FileFormat.ToString());
            xmlWriter.WriteEndElement();

            if (this.Description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }

            if (CustomAttributes.Count > 0)
            {
                IEnumerator valuesEnumerator = CustomAttributes.GetEnumerator();
                while (valuesEnumerator.MoveNext())
                {
                    CustomAttributeType current = (CustomAttributeType)valuesEnumerator.Current;
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "URL"))
            {
                // A self-closing URL element leaves Url unchanged; the outer Read then just moves
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only text or an immediate closing tag may follow; for an empty URL element
                    // with separate tags the reader is on the closing tag and ReadContentAsString
                    // returns an empty string without moving.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Url = xmlReader.ReadContentAsString();
                }
                // Moves past the closing tag, or past the self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FileFormat"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Enum.Parse matches member names case-sensitively and also accepts numeric
                    // strings; an empty or unknown name throws ArgumentException.
                    this.FileFormat = (FileFormatEnum)Enum.Parse(typeof(FileFormatEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Description"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // CustomAttribute elements are read until the first other node; each is added, which
            // re-parents it to the collection, before its content is read.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType current = new CustomAttributeType(this);
                CustomAttributes.Add(current);
                current.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    } // class FileReferenceType
} // namespace
