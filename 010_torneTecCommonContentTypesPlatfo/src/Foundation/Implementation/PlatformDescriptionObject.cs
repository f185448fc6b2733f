using System;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Common.ContentTypes.PlatformDescription.V1;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Common base class for all PlatformDescription objects classes in this namespace.
    /// </summary>
    public abstract class PlatformDescriptionObject : PlatformDescriptionObjectBase, IPlatformDescriptionObject
    {
        #region C# Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformDescriptionObject"/> class.
        /// </summary>
        public PlatformDescriptionObject()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformDescriptionObject"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="IPlatformDescriptionObjectBase"/> instance that contains this one.</param>
        public PlatformDescriptionObject(IPlatformDescriptionObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region AbstractObject Members

        /// <summary>
        /// Gets the first object with the passed shortName directly on top of this
        /// element in structure.
        /// </summary>
        /// <param name="name">The short name of the object to retrieve.</param>
        /// <returns>The object with the passed short name.</returns>
        public virtual IPlatformDescriptionReferrableObject this[string name]
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance precedes <paramref name="obj" /> in the sort order. Zero This instance occurs in the same position in the sort order as <paramref name="obj" />. Greater than zero This instance follows <paramref name="obj" /> in the sort order.</returns>
        public virtual int CompareTo(object obj)
        {
            //Default comparison base on Tagname
            if (obj == null)
            {
                // Any instance sorts after null.
                return 1;
            }
            // Objects are ordered only by class name, so two objects of the same class compare as
            // equal.
            return GetType().Name.CompareTo(obj.GetType().Name);
        }

        /// <summary>
        /// Copies all properties to a <paramref name="targetObject"/>.
        /// </summary>
        /// <param name="targetObject">The target object.</param>
        public virtual void CopyTo(IPlatformDescriptionObject targetObject)
        {
            MemoryStream elementXml = null;
            using (elementXml = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // Fragment conformance lets the single element be written without a document
                // declaration or root checks.
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                settings.NamespaceHandling = NamespaceHandling.OmitDuplicates;
                settings.OmitXmlDeclaration = true;

                XmlWriter xmlWriter = XmlWriter.Create(elementXml, settings);
                // The element name comes from ToString(), so the start tag is only valid XML if
                // ToString() returns a legal element name.
                xmlWriter.WriteStartElement(this.ToString());
                this.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                // The writer has to be closed inside the using block so that its buffered output
                // reaches the stream. MemoryStream.ToArray still works after the stream is
                // disposed, which the next block relies on.
                xmlWriter.Close();
            }

            using (MemoryStream elementMemoryStream = new MemoryStream(elementXml.ToArray()))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                // These reader settings are never passed to XmlReader.Create, so the reader uses
                // the default settings.
                settings.ValidationType = ValidationType.None;

                XmlReader xmlReader = XmlReader.Create(elementMemoryStream);
                // One Read moves the reader onto the start element that was written above, as
                // ReadFromXml requires.
                xmlReader.Read();
                targetObject.ReadFromXml(xmlReader);
            }
        }

        /// <summary>
        /// The descriptor is created lazily without a lock. Two threads calling at the same time
        /// may each build one, and the later assignment wins.
        /// </summary>
        static ITypeDescriptor _typeDescriptor = null;
        /// <summary>
        /// Gets the type descriptor for the type.
        /// </summary>
        /// <value>The type descriptor for the type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PlatformDescriptionObject));
                    _typeDescriptor.QualifiedName = "ARObject";
                    _typeDescriptor.Description = "Common base class for all non-collection classes in this namespace.";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// This type, or null if the object instance does not support MIP information.
        /// </returns>
        public virtual ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the specified <paramref name="propertyName" />.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">Parameter which is <c>true</c> if the given property has been found.
        /// In this case the value should be send in <c>right</c> type.
        /// If this property is <c>false</c> the returning value is ignored and can be null.</param>
        /// <returns>The value of the property.</returns>
        /// <remarks>
        /// If no property of the given name is found the found flag is false.
        /// Second parameter <c>found</c> needs only to be checked if return value is null.
        /// </remarks>
        public virtual object GetPropertyValue(string propertyName, ref bool found)
        {
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given <paramref name="propertyName" />.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new value for the property.</param>
        /// <returns><c>true</c> if the property has been found.</returns>
        public virtual bool SetPropertyValue(string propertyName, object value)
        {
            return false;
        }

        /// <summary>
        /// Writes member attributes of object to XML writer.
        /// This and the id-attribute must be written on the XML writer before calling this method.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write the XML element to.</param>
        public virtual void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
        }

        /// <summary>
        /// Writes member elements of the object (not this object) as child-XML elements to the XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write the XML element to.</param>
        public virtual void WriteElementsAsXml(XmlWriter xmlWriter)
        {
        }

        /// <summary>
        /// Writes this object as a child-XML element to the XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write the XML element to.</param>
        public virtual void WriteAsXml(XmlWriter xmlWriter)
        {
            WriteAttributesAsXml(xmlWriter);
            WriteElementsAsXml(xmlWriter);
        }

        /// <summary>
        /// Read member attributes of object from XML reader and sets them on this object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read the XML element from.</param>
        public virtual void ReadAttributesFromXml(XmlReader xmlReader)
        {
        }

        /// <summary>
        /// Reads the from XML element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read the XML element from.</param>
        public virtual void ReadElementsFromXml(XmlReader xmlReader)
        {
        }

        /// <summary>
        /// Reads this object from XML element and sets it on this object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read the XML element from.</param>
        public virtual void ReadFromXml(XmlReader xmlReader)
        {
            // Each attribute is passed to ReadAttributesFromXml in turn. MoveToElement then
            // returns the reader to the element before its children are read.
            while (xmlReader.MoveToNextAttribute())
            {
                ReadAttributesFromXml(xmlReader);
            }
            xmlReader.MoveToElement();
            // An element such as <X/> has no end tag, so the method returns before reading any
            // children.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            string elementName = xmlReader.LocalName;
            int elementDepth = xmlReader.Depth;
            // After this Read the reader is on the first child node, or on the end tag if there
            // are no children.
            xmlReader.Read();
            do
            {
                // ReadElementsFromXml is expected to consume the children it recognizes and move
                // forward. The checks below then stop at the end tag or at any node at the
                // element's own depth or shallower.
                ReadElementsFromXml(xmlReader);
                if (xmlReader.NodeType == XmlNodeType.EndElement ||
                    xmlReader.LocalName == elementName ||
                    xmlReader.Depth <= elementDepth)
                    break;

                // A child that was not recognized is passed to the shared handler. The loop only
                // makes progress if that handler moves the reader forward.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, elementName);
            }
            while (true);
        }
    }

    #endregion
}
