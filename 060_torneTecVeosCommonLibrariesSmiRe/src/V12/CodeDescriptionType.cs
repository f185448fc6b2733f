/*
 * Models a code description as a node holding file references, a list of include directory
 * strings, an optional ToolInfoType in Compiler and custom data entries. The collections are
 * created lazily with this object as parent, so their getters never return null. Compiler is
 * re-parented when it is assigned. AcceptVisitor walks the file references, Compiler and custom
 * data depth-first under the visitor's level limit, while include directories are only serialized.
 * WriteElementsAsXml emits the parts in a fixed order, and ReadElementsFromXml expects that same
 * order, consuming each part only if the reader is standing on its element.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    #region Using Directives


    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;


    #endregion // Using Directives

    public class CodeDescriptionType : SmiObject
    {
        #region Construction

        public CodeDescriptionType()
        {
            // Nothing to do.
        }

        /// <summary>
        /// The parent is handed to the base class; the child collections below get this object, not
        /// the parent, as their parent.
        /// </summary>
        public CodeDescriptionType(ISmiObjectBase parent)
            : base(parent)
        {
            // Nothing to do.
        }

        #endregion // Construction
    
        #region ApplicationFiles

        public IFileReferenceCollection ApplicationFiles
        {
            get
            {
                // Created on first access, so even the Count checks in AcceptVisitor and
                // WriteElementsAsXml allocate an empty collection, and callers can add items
                // without a null check.
                if (_applicationFiles == null)
                {
                    _applicationFiles = new
                        FileReferenceCollection(this);
                }
                return _applicationFiles;
            }
        }
        private IFileReferenceCollection _applicationFiles = null;

        #endregion // ApplicationFiles

        #region IncludeDirectories

        /// <summary>
        /// A plain string list with no parent link; it takes part in XML reading and writing but is
        /// never passed to a visitor.
        /// </summary>
        public IList<string>  IncludeDirectories
        {
            get
            {
                if (_includeDirectories == null)
                {
                    _includeDirectories = new
                        List<string>();
                }
                return _includeDirectories;
            }
        }
        private IList<string>  _includeDirectories = null;

        #endregion // IncludeDirectories

        #region Compiler

        public ToolInfoType  Compiler
        {
            get 
            {
                return _compiler; 
            }
            set
            {
                _compiler = value;
                // A non-null ToolInfoType gets this object as its ParentElement; assigning null
                // just clears the reference.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private ToolInfoType  _compiler = null;

        /// <summary>
        /// Replaces any existing Compiler rather than adding another one, and goes through the
        /// property setter so the new object's parent is set.
        /// </summary>
        public ToolInfoType AddNewCompiler()
        {
            this.Compiler = new ToolInfoType();
            return this.Compiler;
        }

        #endregion // Compiler

        #region CustomDatas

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
        /// Visits this node first, then raises the level before checking children, so children are
        /// reached only while the raised level stays below MaxLevel. Example: with CurrentLevel 0
        /// and MaxLevel 1 the level becomes 1, 1 &lt; 1 fails, and only this node is visited. The
        /// children are visited in this order: file references, Compiler, custom data.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if ((visitor.CurrentLevel < visitor.MaxLevel) &&
                (this.ApplicationFiles.Count > 0))
            {
                this.ApplicationFiles.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) &&
                (this.Compiler != null))
            {
                this.Compiler.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) &&
                (this.CustomDatas.Count > 0))
            {
                this.CustomDatas.AcceptVisitor(visitor);
            }
            // Restores the level so siblings visited after this node start at the same depth.
            --visitor.CurrentLevel;
        }

        #endregion // Visitor

        #region Xml

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes nothing at all, not even an empty wrapper element.
            if (this.ApplicationFiles.Count > 0)
            {
                xmlWriter.WriteStartElement("ApplicationFiles", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ApplicationFiles.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    FileReferenceType item = (FileReferenceType)(enumerator.Current);
                    xmlWriter.WriteStartElement("ApplicationFile", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.IncludeDirectories.Count > 0)
            {
                xmlWriter.WriteStartElement("IncludeDirectories", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.IncludeDirectories.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string item = (string)(enumerator.Current);
                    xmlWriter.WriteStartElement("IncludeDirectory", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Compiler != null)
            {
                xmlWriter.WriteStartElement("Compiler", XmlFormatHelpers.NamespaceUrl);
                this.Compiler.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Custom data entries get no wrapper element; each one is a direct CustomData child,
            // which matches the unwrapped loop in ReadElementsFromXml.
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
        /// Expects the reader on the first child element after the base class has consumed its own
        /// elements. Every block is optional and only matches the element at the current position,
        /// so an element out of the written order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "ApplicationFiles"))
            {
                // A self-closing ApplicationFiles has no children and no end tag, so only the Read
                // below is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "ApplicationFile"))
                    {
                        // The item goes into the collection before its content is read; the Read
                        // after ReadFromXml moves on to the next sibling.
                        FileReferenceType item = new
                            FileReferenceType(this);
                        this.ApplicationFiles.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the item loop the reader must be on the closing ApplicationFiles tag;
                    // an unexpected child element or other node is reported through
                    // HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) ||
                        (xmlReader.LocalName != "ApplicationFiles"))
                    {
                        SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'ApplicationFiles'.");
                    }
                }
                // Steps past either the end tag or the self-closing element, so the next block
                // starts on the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "IncludeDirectories"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "IncludeDirectory"))
                    {
                        // Moves from the IncludeDirectory start tag onto its text;
                        // ReadContentAsString reads that text and stops on the end tag, which the
                        // next Read skips.
                        xmlReader.Read();
                        string itemAsString  = xmlReader.ReadContentAsString();
                        this.IncludeDirectories.Add(itemAsString);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) ||
                        (xmlReader.LocalName != "IncludeDirectories"))
                    {
                        SmiReader.Foundation.XmlFormatUtilities.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'IncludeDirectories'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "Compiler"))
            {
                // Assigned through the property so the new ToolInfoType gets this object as its
                // parent before its content is read.
                this.Compiler = new ToolInfoType();
                this.Compiler.ReadFromXml(xmlReader);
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
