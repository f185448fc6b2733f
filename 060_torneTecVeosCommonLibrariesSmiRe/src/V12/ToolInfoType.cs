/*
 * Describes one tool by name, version and options, plus custom attributes. It reads and writes
 * itself as a fixed sequence of XML elements: Name, optional Version, optional Options, then
 * CustomAttribute entries. The reader and writer share this order. The attribute collection is
 * created on first access, and the Count checks in both the visitor walk and the writer trigger
 * that creation.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class ToolInfoType : SmiObject
    {
        
        public ToolInfoType() : base()
        {
        }

        public ToolInfoType(ISmiObjectBase parent) : base(parent)
        {
        }

        private System.String _name;

        /// <summary>
        /// Returns "Untitled" while unset, and the writer uses this property, so every written tool
        /// carries a Name element. If no name was read or set, that element holds the default text.
        /// </summary>
        public string Name
        {
            get
            {
                if (_name == null)
                {
                    return "Untitled";
                }
                else
                {
                    return _name;
                }
            }
            set
            {
                _name = value;
            }
        }

        private System.String _version;

        /// <summary>
        /// Has no default and no validation. Null means absent, and the writer then leaves the
        /// element out.
        /// </summary>
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        private System.String _options;

        public string Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
            }
        }

        private ICustomAttributeCollection _customAttributes;

        public ICustomAttributeCollection CustomAttributes
        { 
            get 
            { 
                if(_customAttributes == null)
                {
                    _customAttributes = new CustomAttributeCollection(this);
                }
                return _customAttributes;
            }
        }

        /// <summary>
        /// Visits the tool, then its custom attributes only while the raised CurrentLevel stays
        /// below MaxLevel. For example, with CurrentLevel 2 and MaxLevel 3, the level becomes 3 and
        /// the attributes are skipped. The level is restored before returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
         	visitor.CurrentLevel++;
			if(visitor.CurrentLevel < visitor.MaxLevel && this.CustomAttributes.Count > 0)
			{
				this.CustomAttributes.AcceptVisitor(visitor);
			}

         	visitor.CurrentLevel--;
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(Name);
            xmlWriter.WriteEndElement();
            // Version and Options are written only when their fields are non-null. An empty string
            // still produces an empty element.
            if(_version != null)
            { 
                xmlWriter.WriteStartElement("Version", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }
            if(_options != null)
            { 
                xmlWriter.WriteStartElement("Options", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Options);
                xmlWriter.WriteEndElement();
            }
            if(this.CustomAttributes.Count > 0)
            {
                System.Collections.IEnumerator iterator = this.CustomAttributes.GetEnumerator();
                while(iterator.MoveNext())
                { 
                    CustomAttributeType item = (CustomAttributeType)(iterator.Current);
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on the first child element after the base class has read its part.
        /// Each element is taken only if it is current and has the expected name, so an element out
        /// of order is not consumed by these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Name"))
            { 
                // An empty <Name/> keeps the "Untitled" default, while <Name></Name> stores an
                // empty string that is written back as is. After the content is read, the Read()
                // below steps past the end tag to the next sibling.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Name = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Version"))
            { 
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Options"))
            { 
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Options = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Any number of custom attributes may follow. Each one is added, with its parent set,
            // before ReadFromXml fills it, and the loop stops at the first element with another
            // name.
            while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new CustomAttributeType(this);
                this.CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
