/*
 * Holds one sender-receiver port as a node in the object tree and converts it to and from a fixed
 * sequence of XML child elements: Name, optional Description, a run of primitive or fixed-point
 * data elements, then custom attributes. Both child lists are created on first access. The visitor
 * walk, the writer and the reader all read Count, so each of them builds the lists even when they
 * stay empty. The writer and reader call the base class first and use the same element order, so a
 * port written here reads back through the same path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class SenderReceiverPortType : SmiObject
    {
        
        public SenderReceiverPortType() : base()
        {
        }

        public SenderReceiverPortType(ISmiObjectBase parent) : base(parent)
        {
        }

        private System.String _name;

        /// <summary>
        /// Reads as "Untitled" while unset, and the writer uses this property, so every written
        /// port has a Name element. An empty &lt;Name/&gt; keeps the field null and the default
        /// text is written back.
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

        private System.String _description;

        /// <summary>
        /// Also reads as "Untitled" when unset, but the writer tests the field rather than this
        /// property, so an unset description produces no element at all.
        /// </summary>
        public string Description
        {
            get
            {
                if (_description == null)
                {
                    return "Untitled";
                }
                else
                {
                    return _description;
                }
            }
            set
            {
                _description = value;
            }
        }

        private ISenderReceiverPortType_ChoiceItemsCollection _choiceItems;

        public ISenderReceiverPortType_ChoiceItemsCollection ChoiceItems
        { 
            get 
            { 
                if(_choiceItems == null)
                {
                    // The collection is created with this port as its parent. Its Add then makes
                    // the collection, not the port, the ParentElement of every data element added
                    // through it.
                    _choiceItems = new SenderReceiverPortType_ChoiceItemsCollection(this);
                }
                return _choiceItems;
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
        /// Visits the port first, then descends into a child list only while the raised
        /// CurrentLevel is still below MaxLevel. Example: at CurrentLevel 0 with MaxLevel 1, the
        /// port is visited, the level becomes 1, neither list is entered, and the level drops back
        /// to 0. The final decrement restores the depth, so sibling nodes are checked against the
        /// same level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
         	visitor.CurrentLevel++;
			if(visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0)
			{
				this.ChoiceItems.AcceptVisitor(visitor);
			}
			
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
            if(_description != null)
            { 
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            // Items are written in collection order, so a mixed sequence keeps its interleaving.
            // Each item is wrapped in an element named after its concrete type, and an item of any
            // other type produces no output.
            if(this.ChoiceItems.Count > 0)
            {
                System.Collections.IEnumerator iterator = this.ChoiceItems.GetEnumerator();
                while(iterator.MoveNext())
                { 
                    if(iterator.Current is PrimitiveVariableType)
                    {
                        PrimitiveVariableType item = (PrimitiveVariableType)(iterator.Current);
                        xmlWriter.WriteStartElement("PrimitiveDataElement", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(iterator.Current is FixedPointVariableType)
                    {
                        FixedPointVariableType item = (FixedPointVariableType)(iterator.Current);
                        xmlWriter.WriteStartElement("FixedPointDataElement", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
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
        /// Expects the reader on the first child element once the base class has read its part.
        /// Each optional element is taken only when it is the current node and has the expected
        /// name, so an element out of this order ends the method without being consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Name"))
            { 
                // For a non-empty element, the reader moves onto the content, which must be text
                // or an immediate end tag. ReadContentAsString takes the text and stops on the end
                // tag, so <Name></Name> sets an empty string. The Read() below then steps past the
                // end tag, or past the empty element itself, to the next sibling.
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
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Description"))
            { 
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Primitive and fixed-point elements may appear in any mix, and the loop stops at the
            // first element with another name. Each item is added to ChoiceItems before its
            // ReadFromXml runs, so it is already attached to the tree while its own content is
            // read.
            while(true)
            {
                if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PrimitiveDataElement"))
                {
                    PrimitiveVariableType item = new PrimitiveVariableType(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FixedPointDataElement"))
                {
                    FixedPointVariableType item = new FixedPointVariableType(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else 
                {
                    break;
                }
            }
            // Custom attributes are read only after all data elements. A data element that follows
            // a CustomAttribute is not read by this method.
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
