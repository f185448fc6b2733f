/*
 * Forms a recursive tree node that carries custom attributes and further nested CustomDataType
 * children. Both collections are created lazily with this object as parent. AcceptVisitor and the
 * XML methods descend through the nested entries, and the depth is bounded only by the visitor's
 * MaxLevel or by the XML itself. Both kinds of children are written and read as unwrapped repeated
 * elements, with every CustomAttribute placed before any CustomData.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;


    #endregion // Using Directives

    public class CustomDataType : SmiObject
    {
        #region Construction

        public CustomDataType()
        {
            // Nothing to do.
        }

        public CustomDataType(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction

        #region CustomAttributes

        /// <summary>
        /// Declared with new, so it hides an inherited CustomAttributes member; code that holds
        /// this object as its base type reaches the inherited member, not this collection.
        /// </summary>
        new public  ICustomAttributeCollection  CustomAttributes
        {
            get
            {
                if (_customAttributes == null)
                {
                    _customAttributes = new
                        CustomAttributeCollection(this);
                }
                return  _customAttributes;
            }
        }
        private ICustomAttributeCollection  _customAttributes = null;

        #endregion // CustomAttributes

        #region CustomDatas

        /// <summary>
        /// Nested entries of the same type; each child can again hold its own CustomDatas, which
        /// gives the tree its depth.
        /// </summary>
        public ICustomDataCollection CustomDatas
        {
            get
            {
                if (_customDatas == null)
                {
                    _customDatas = new
                        CustomDataCollection(this);
                }
                return _customDatas;
            }
        }
        private ICustomDataCollection _customDatas = null;

        #endregion // CustomDatas

        #region Visitor

        /// <summary>
        /// Visits this node, then its attributes and nested entries one level deeper. With MaxLevel
        /// 3 and this node at level 0, its children are at level 1 and grandchildren at level 2,
        /// and anything deeper is skipped. The level is restored before returning.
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
            if ((visitor.CurrentLevel < visitor.MaxLevel) &&
                (this.CustomDatas.Count > 0))
            {
                this.CustomDatas.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }

        #endregion // Visitor

        #region Xml

        /// <summary>
        /// No wrapper elements are written, and an empty collection contributes nothing.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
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
            if (this.CustomDatas.Count > 0)
            {
                IEnumerator enumerator = this.CustomDatas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    CustomDataType item = (CustomDataType)(enumerator.Current);
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

        }

        /// <summary>
        /// Reads consecutive CustomAttribute elements, then consecutive CustomData elements. A
        /// CustomAttribute that appears after a CustomData is not consumed by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            while ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new
                    CustomAttributeType(this);
                this.CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            while ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "CustomData"))
            {
                CustomDataType item = new
                    CustomDataType(this);
                this.CustomDatas.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


        }

        #endregion // Xml
    }
}
