/*
 * Describes one referenced file by its Url, a FileFormatEnum value, an optional Description and a
 * lazily created set of custom attributes. Writing always emits the URL and FileFormat elements,
 * then Description only when it is non-null, then each custom attribute as an unwrapped element.
 * Reading takes these parts in the same order, and each element is optional, so any part that is
 * absent keeps its default value. Only the custom attributes are passed to a visitor.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;


    #endregion // Using Directives

    public class FileReferenceType : SmiObject
    {
        #region Construction

        public FileReferenceType()
        {
            // Nothing to do.
        }

        public FileReferenceType(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction


        #region Url

        public string  Url
        {
            get 
            {
                return _url; 
            }
            set
            {
                _url = value;
            }
        }
        private string  _url = null;

        #endregion // Url

        #region FileFormat

        public FileFormatEnum  FileFormat
        {
            get 
            {
                return _fileFormat; 
            }
            set
            {
                _fileFormat = value;
            }
        }
        /// <summary>
        /// Has no initializer, so it holds default(FileFormatEnum), the zero value, until it is
        /// set, and that value is still written out.
        /// </summary>
        private FileFormatEnum  _fileFormat;

        #endregion // FileFormat

        #region Description

        public string  Description
        {
            get 
            {
                return _description; 
            }
            set
            {
                _description = value;
            }
        }
        private string  _description = null;

        #endregion // Description

        #region CustomAttributes

        public ICustomAttributeCollection CustomAttributes
        {
            get
            {
                if (_customAttributes == null)
                {
                    _customAttributes = new
                        CustomAttributeCollection(this);
                }
                return _customAttributes;
            }
        }
        private ICustomAttributeCollection _customAttributes = null;

        #endregion // CustomAttributes

        #region Visitor

        /// <summary>
        /// Visits this node and, if the raised level is still below MaxLevel, its custom
        /// attributes; the level is restored afterwards.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if ((visitor.CurrentLevel < visitor.MaxLevel) &&
                (this.CustomAttributes.Count > 0))
            {
                this.CustomAttributes.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }

        #endregion // Visitor

        #region Xml

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // url mandatory
            xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
            // URL is written even when Url was never set.
            xmlWriter.WriteString(this.Url);
            xmlWriter.WriteEndElement();
            // fileFormat mandatory
            xmlWriter.WriteStartElement("FileFormat", XmlFormatHelpers.NamespaceUrl);
            // Written as the enum member's name; ReadElementsFromXml turns it back with
            // Enum.Parse, so renaming a FileFormatEnum member breaks reading of files written
            // before the rename.
            xmlWriter.WriteString(this.FileFormat.ToString());
            xmlWriter.WriteEndElement();
            // A null Description is skipped entirely; an empty string still produces an empty
            // element.
            if (this.Description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Description);
                xmlWriter.WriteEndElement();
            }
            if (this.CustomAttributes.Count > 0)
            {
                IEnumerator enumerator = this.CustomAttributes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    CustomAttributeType item = (CustomAttributeType)(enumerator.Current);
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

        }
        /// <summary>
        /// The writer always emits URL and FileFormat, but the reader accepts either of them being
        /// missing, leaving Url null and FileFormat at its default.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "URL"))
            {
                // A self-closing URL element carries no text, so Url stays null and only the Read
                // below runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // After stepping inside, either text or an immediate end tag is accepted, the
                    // latter covering an empty URL element written with separate open and close
                    // tags; any other node is reported through HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader,
                            "Text node expected.");
                    }

                    // Leaves the reader on the closing URL tag, which the Read below steps past.
                    this.Url = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "FileFormat"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader,
                            "Text node expected.");
                    }

                    // Enum.Parse is case-sensitive and throws ArgumentException for text that
                    // names no FileFormatEnum member, including empty text.
                    this.FileFormat = (FileFormatEnum)Enum.Parse(typeof(FileFormatEnum),
                        xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "Description"))
            {
                // Handled like URL: a self-closing element leaves Description null, and text or an
                // immediate end tag is accepted.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader,
                            "Text node expected.");
                    }

                    this.Description = xmlReader.ReadContentAsString();

                }
                xmlReader.Read();
            }

            // Collects each consecutive CustomAttribute element; the reader stops at the first
            // element with another name, which is left to the caller.
            while ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new
                    CustomAttributeType(this);
                this.CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


        }

        #endregion // Xml
    }
}
