using System;
using System.Xml;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// This helper type provides implementation details for proper XML access in derived types.
    /// </summary>
    public abstract class SsdObject : SsdObjectBase, ISsdObject
    {
        public SsdObject()
        {
        }

        public SsdObject(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Compares the current instance with the specified object and returns an indication of their relative value.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare to the current instance.</param>
        /// <returns>A signed number indicating the relative value of this instance and the value parameter.</returns>
        public virtual int CompareTo(object obj)
        {
            // Ordering is by runtime type name only, so two instances of the same type always
            // compare equal; a null argument throws.
            return this.GetType().Name.CompareTo(obj.GetType().Name);
        }

        /// <summary>
        /// This method is to be overridden by derived types if needed.
        /// </summary>
        public virtual void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
        }

        /// <summary>
        /// This method is to be overridden by derived types if needed.
        /// </summary>
        public virtual void WriteElementsAsXml(XmlWriter xmlWriter)
        {
        }

        /// <summary>
        /// Writes the XML representation of the current instance to the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to.</param>
        public virtual void WriteAsXml(XmlWriter xmlWriter)
        {
            // Attributes must be written before any child element, since an XmlWriter cannot add
            // attributes after element content has started.
            this.WriteAttributesAsXml(xmlWriter);
            this.WriteElementsAsXml(xmlWriter);
        }

        /// <summary>
        /// This method is to be overridden by derived types if needed.
        /// </summary>
        public virtual void ReadAttributesFromXml(XmlReader xmlReader)
        {
        }

        /// <summary>
        /// This method is to be overridden by derived types if needed.
        /// </summary>
        public virtual void ReadElementsFromXml(XmlReader xmlReader)
        {
        }

        /// <summary>
        /// Reads the current element from the specified XmlReader and sets the current instance to its corresponding values.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public virtual void ReadFromXml(XmlReader xmlReader)
        {
            // Each attribute is offered to the hook in turn with the reader positioned on it;
            // overrides pick out the names they know and ignore the rest.
            while (xmlReader.MoveToNextAttribute())
            {
                this.ReadAttributesFromXml(xmlReader);
            }

            // return to element node (if current node is an attribute node)
            xmlReader.MoveToElement();

            // skip empty element
            if (xmlReader.IsEmptyElement)
            {
                // An empty element has no end tag, so the reader is left on the element itself and
                // the caller's following Read moves past it.
                return;
            }
            else
            {
                // advance to first sub node
                xmlReader.Read();

                // On entry the reader sits on the first child node; overrides must consume their
                // children and leave the reader on this element's end tag.
                this.ReadElementsFromXml(xmlReader);

                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    // Any node left over here means a child the overrides did not recognise or an
                    // element out of order.
                    XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }
    }
}
