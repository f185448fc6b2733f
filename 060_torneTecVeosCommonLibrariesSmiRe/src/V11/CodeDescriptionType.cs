/*
 * Describes code as application file references, include directory strings, an optional compiler
 * tool entry and any number of custom data entries, and maps these to and from XML in one fixed
 * order: ApplicationFiles, IncludeDirectories, Compiler, then CustomData. Writing skips every
 * empty or null part, and reading treats each part as optional but recognises it only at its place
 * in that order, so an element out of order is left unconsumed here. Children get this instance,
 * or the collection holding them, as parent, and the visitor walk reaches every part except the
 * plain include strings.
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

    public class CodeDescriptionType : SmiObject
    {
        public CodeDescriptionType()
            : base()
        {
        }

        public CodeDescriptionType(ISmiObjectBase parent)
            : base(parent)
        {
        }

        // fields
        private IFileReferenceCollection _applicationFiles;
        private IList<string> _includeDirectories;
        private ToolInfoType _compiler;
        private ICustomDataCollection _customDatas;

        // accessor methods
        public IFileReferenceCollection ApplicationFiles
        {
            // Collections are created on first access, so even reading Count, as the writer and
            // visitor below do, allocates an empty collection.
            get
            {
                if (_applicationFiles == null)
                    _applicationFiles = new FileReferenceCollection(this);
                return _applicationFiles;
            }
        }

        public System.Collections.Generic.IList<string> IncludeDirectories
        {
            get
            {
                if (_includeDirectories == null)
                    _includeDirectories = new System.Collections.Generic.List<string>();
                return _includeDirectories;
            }
        }

        public ToolInfoType Compiler
        {
            get { return _compiler; }
            // Setting a compiler re-parents it to this object; a null value just clears the field.
            set 
            { 
                _compiler = value;
                if (value != null)
                    value.ParentElement = this;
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

        /// <summary>
        /// Generates a new Compiler property and returns a reference to it.
        /// </summary>
        public ToolInfoType AddNewCompiler () 
        {
            // Replaces any existing compiler with a fresh, empty one whose parent is set through
            // the property setter.
            this.Compiler = new ToolInfoType();
            return Compiler;
        }

        // methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level rises before descending, so children are visited only while the new level
            // is below MaxLevel; with MaxLevel 1 and CurrentLevel 0 the level becomes 1 and no
            // child is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ApplicationFiles.Count > 0))
                ApplicationFiles.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Compiler != null))
                Compiler.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CustomDatas.Count > 0))
                CustomDatas.AcceptVisitor(visitor);
            // Restores the level so the caller's remaining walk sees the depth it started with.
            visitor.CurrentLevel--;
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (ApplicationFiles.Count > 0)
            {
                // Application files go inside one ApplicationFiles wrapper, each as an
                // ApplicationFile element, while CustomData entries further down get no wrapper.
                xmlWriter.WriteStartElement("ApplicationFiles", XmlFormatHelpers.NamespaceUrl);
                IEnumerator valuesEnumerator = ApplicationFiles.GetEnumerator();
                while (valuesEnumerator.MoveNext())
                {
                    FileReferenceType current = (FileReferenceType)valuesEnumerator.Current;
                    xmlWriter.WriteStartElement("ApplicationFile", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (IncludeDirectories.Count > 0)
            {
                xmlWriter.WriteStartElement("IncludeDirectories", XmlFormatHelpers.NamespaceUrl);
                IEnumerator valuesEnumerator = IncludeDirectories.GetEnumerator();
                while (valuesEnumerator.MoveNext())
                {
                    string current = (string)valuesEnumerator.Current;
                    xmlWriter.WriteStartElement("IncludeDirectory", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(current);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Compiler != null)
            {
                xmlWriter.WriteStartElement("Compiler", XmlFormatHelpers.NamespaceUrl);
                Compiler.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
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

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ApplicationFiles"))
            {
                // A self-closing ApplicationFiles element has no children, so only the final Read
                // is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ApplicationFile"))
                    {
                        FileReferenceType current = new FileReferenceType(this);
                        // The item is added before its content is read; Add sets its parent to the
                        // collection, replacing the parent given in the constructor.
                        ApplicationFiles.Add(current);
                        current.ReadFromXml(xmlReader);
                        // Moves on from the child so the loop condition can test the next node.
                        xmlReader.Read();
                    }
                    // After the last child the reader must sit on the closing ApplicationFiles
                    // tag; anything else goes to the format error handler.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ApplicationFiles"))
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ApplicationFiles'.");
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IncludeDirectories"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IncludeDirectory"))
                    {
                        // Steps into the IncludeDirectory text; ReadContentAsString then stops at
                        // its closing tag, which the next Read passes.
                        xmlReader.Read();
                        string current = xmlReader.ReadContentAsString();
                        IncludeDirectories.Add(current);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "IncludeDirectories"))
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IncludeDirectories'.");
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Compiler"))
            {
                // Assigning through the property makes this instance the compiler's parent before
                // its content is read.
                Compiler = new ToolInfoType();
                Compiler.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // CustomData entries are read until the first node that is not a CustomData element.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomData"))
            {
                CustomDataType current = new CustomDataType(this);
                CustomDatas.Add(current);
                current.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    } // class CodeDescriptionType
} // namespace
