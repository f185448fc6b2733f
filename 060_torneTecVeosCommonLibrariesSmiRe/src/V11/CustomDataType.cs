/*
 * Represents a custom data node holding custom attributes and further custom data nodes, so
 * instances form a tree of any depth. Writing emits every CustomAttribute element before every
 * child CustomData element, each unwrapped, and reading expects that same order, recursing into a
 * new CustomDataType for each nested CustomData element. The visitor walk follows the same
 * recursion, bounded by the visitor's MaxLevel.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    // SMI-PKG
    using DefaultNs = V11;

    public class CustomDataType : SmiObject
    {
        /// <summary>Default constructor</summary>
        public CustomDataType()
            : base()
        {
        }

        /// <summary>Constructor with parent-reference</summary>
        /// <param name="parent">reference to parent</param>
        public CustomDataType(ISmiObjectBase parent)
            : base(parent)
        {
        }

        // fields
        private ICustomAttributeCollection _customAttributes;
        private ICustomDataCollection _customDatas;

        // accessor methods
        public ICustomAttributeCollection CustomAttributes
        {
            // Both collections are created on first access with this instance as parent, so a
            // Count check in the visitor or writer allocates them when still null.
            get
            {
                if (_customAttributes == null)
                    _customAttributes = new CustomAttributeCollection(this);
                return _customAttributes;
            }
        }

        public ICustomDataCollection CustomDatas
        {
            get
            {
                if (_customDatas == null)
                    _customDatas = new CustomDataCollection(this);
                return _customDatas;
            }
        }

        // methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Each nesting step raises the level by one; with MaxLevel 3, a walk starting at level
            // 0 visits this node, its direct children at level 1 and their children at level 2,
            // then stops descending.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CustomAttributes.Count > 0))
                CustomAttributes.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CustomDatas.Count > 0))
                CustomDatas.AcceptVisitor(visitor);
            // Undoing the increment keeps the level balanced for the caller's remaining siblings.
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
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

            if (CustomDatas.Count > 0)
            {
                IEnumerator valuesEnumerator = CustomDatas.GetEnumerator();
                while (valuesEnumerator.MoveNext())
                {
                    CustomDataType current = (CustomDataType)valuesEnumerator.Current;
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

        }

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // A CustomAttribute appearing after the first CustomData element is not consumed here,
            // because the attribute loop has already ended.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType current = new CustomAttributeType(this);
                // Add re-parents the item to the collection before its own content is read.
                CustomAttributes.Add(current);
                current.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomData"))
            {
                CustomDataType current = new CustomDataType(this);
                CustomDatas.Add(current);
                // Recurses: the child reads its own attributes and nested data before this loop
                // checks the next node.
                current.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    } // class CustomDataType
} // namespace
