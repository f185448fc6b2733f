/*
 * Holds the in-memory tree for a system description document and its XML round trip. A TypeSystem
 * root owns metadata, a project configuration, a Vpus list, port connections and buses, and every
 * node keeps a ParentElement back-reference that property setters and collection methods fill in.
 * Writing goes through the SsdObject base first, then each class emits its own attribute or child
 * elements in a fixed order, each wrapped in an element in XmlFormatHelpers.NamespaceUrl. Reading
 * mirrors that order: ReadElementsFromXml expects the reader on a child element and consumes
 * matching children one after another, so input must list them in the order writing produces.
 * AcceptVisitor walks the tree depth-first, cut off by the visitor's MaxLevel, and
 * XmlFormatHelpers supplies process-wide static defaults for namespace, root name, schema file and
 * encoding.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Security.Cryptography;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
    /// <summary>
    /// Root node of the tree: one guid attribute plus five single child objects, each linked back
    /// to this node when assigned.
    /// </summary>
    public class TypeSystem : SsdObject, ISsdRootElement, ISsdObjectBase, IXmlFormat
    {
        /// <summary>
        /// Only changed through the guid setter in the code shown, so a stored value has always
        /// passed the facet check.
        /// </summary>
        private string _guid;
        private TypeMetaData _metaData;
        private TypeProjectConfiguration _projectConfiguration;
        private TypeVpus _vpus;
        private TypeVpuPortConnections _vpuPortConnections;
        private TypeBuses _buses;
        /// <summary>
        /// Parameterless form leaves the parent unset; the readers below use it for children and
        /// then rely on the property setter to link the parent.
        /// </summary>
        public TypeSystem() { }
        /// <summary>
        /// Passes the parent on to SsdObject so the node starts out already linked.
        /// </summary>
        public TypeSystem(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public string guid
        {
            get { return _guid; }
            set
            {
                    
                // The check runs before the assignment, so a rejected value throws
                // SsdArgumentOutOfRangeException and the previous guid stays in place; the same
                // happens while reading XML, because ReadAttributesFromXml assigns through this
                // setter.
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeSystem.guid is invalid or out of range.");
                }
                _guid = value;
            }
        }
        public TypeMetaData MetaData
        {
            get { return _metaData; }
            set
            {
                // The field is stored first and the back-reference set only for a non-null child;
                // assigning null just empties the field, and a child that gets replaced keeps its
                // ParentElement pointing at this node.
                _metaData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Same linking rule as MetaData: store, then point a non-null child back at this root.
        /// </summary>
        public TypeProjectConfiguration ProjectConfiguration
        {
            get { return _projectConfiguration; }
            set
            {
                _projectConfiguration = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Holds the wrapper object for the list of Vpu entries, not the list itself; the list
        /// lives in TypeVpus.Vpus.
        /// </summary>
        public TypeVpus Vpus
        {
            get { return _vpus; }
            set
            {
                _vpus = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Holds the wrapper object whose VpuPortConnections list carries the individual
        /// connections.
        /// </summary>
        public TypeVpuPortConnections VpuPortConnections
        {
            get { return _vpuPortConnections; }
            set
            {
                _vpuPortConnections = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Linked the same way as the other children; its own content is handled by TypeBuses.
        /// </summary>
        public TypeBuses Buses
        {
            get { return _buses; }
            set
            {
                _buses = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Pre-order walk: the visitor sees this node before any child, and the five children
        /// follow in the same order as in the XML. Example: with MaxLevel 1 the root is visited at
        /// CurrentLevel 0, the level rises to 1, 1 &lt; 1 fails, so no child is visited and the
        /// level drops back to 0. Null children are skipped.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // The depth test is repeated before each child because a child's own AcceptVisitor may
            // change nothing net, but each check must still see the level this node set.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (MetaData != null))
            {
                MetaData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ProjectConfiguration != null))
            {
                ProjectConfiguration.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Vpus != null))
            {
                Vpus.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VpuPortConnections != null))
            {
                VpuPortConnections.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Buses != null))
            {
                Buses.AcceptVisitor(visitor);
            }
            // Restoring the level keeps siblings and later subtrees at the right depth; without it
            // each visited node would push every following node one level deeper and cut off parts
            // of the tree early.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        /// <summary>
        /// Base attributes go first, then guid as a single attribute taken from the property as it
        /// stands.
        /// </summary>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("guid");
            xmlWriter.WriteString(this.guid);
            xmlWriter.WriteEndAttribute();
        }
        /// <summary>
        /// All five children are written unconditionally; the wrapper element named after each
        /// property comes from here, while the child's WriteAsXml writes only what goes inside it.
        /// The order here must stay in step with ReadElementsFromXml, or a written file will not
        /// read back fully.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("MetaData", XmlFormatHelpers.NamespaceUrl);
                this.MetaData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("ProjectConfiguration", XmlFormatHelpers.NamespaceUrl);
                this.ProjectConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("Vpus", XmlFormatHelpers.NamespaceUrl);
                this.Vpus.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("VpuPortConnections", XmlFormatHelpers.NamespaceUrl);
                this.VpuPortConnections.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("Buses", XmlFormatHelpers.NamespaceUrl);
                this.Buses.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Acts only when the reader sits on the attribute named guid; its value goes through the
        /// validating guid setter, so a value that fails the facet check throws during loading.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "guid")
            {
                this.guid = xmlReader.ReadContentAsString();
            }
        }
        /// <summary>
        /// Each child is tested once, in sequence, so an element that appears out of this order or
        /// more than once is not matched by these checks. A matched child is created parameterless,
        /// linked through the setter, and then fills itself from the reader.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MetaData"))
            {
                this.MetaData = new TypeMetaData();
                this.MetaData.ReadFromXml(xmlReader);
                // Advances past the child just read so the next test sees the following sibling;
                // dropping this call would leave every later test looking at the same node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ProjectConfiguration"))
            {
                this.ProjectConfiguration = new TypeProjectConfiguration();
                this.ProjectConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Vpus"))
            {
                this.Vpus = new TypeVpus();
                this.Vpus.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuPortConnections"))
            {
                this.VpuPortConnections = new TypeVpuPortConnections();
                this.VpuPortConnections.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Buses"))
            {
                this.Buses = new TypeBuses();
                this.Buses.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// One Vpu entry: a validated reference string plus a file reference object, both written as
    /// child elements, with no attributes of its own.
    /// </summary>
    public class TypeVpu : SsdObject
    {
        private string _vpuRef;
        private TypeFileReference _fileReference;
        public TypeVpu() { }
        public TypeVpu(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public string VpuRef
        {
            get { return _vpuRef; }
            set
            {
                    
                // Validation as for TypeSystem.guid: a rejected value throws and VpuRef keeps its
                // old value.
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeVpu.VpuRef is invalid or out of range.");
                }
                _vpuRef = value;
            }
        }
        public TypeFileReference FileReference
        {
            get { return _fileReference; }
            set
            {
                _fileReference = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Only FileReference is a child node; VpuRef is a plain string and is never handed to the
        /// visitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (FileReference != null))
            {
                FileReference.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        /// <summary>
        /// VpuRef is written as a text element from the string itself, while FileReference
        /// delegates its content to its own WriteAsXml inside the wrapper element.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("VpuRef", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.VpuRef);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("FileReference", XmlFormatHelpers.NamespaceUrl);
                this.FileReference.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads VpuRef, then FileReference, in that order; this text-element pattern is repeated
        /// for every plain value in the classes below.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuRef"))
            {
                // An empty element such as <VpuRef/> has no content node, so the block is skipped
                // and VpuRef keeps whatever it held, null for a freshly created object.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto its content.
                    xmlReader.Read();
                    // Text and an immediate end tag are accepted; anything else, such as a nested
                    // element, a comment or a CDATA section, is reported through
                    // HandleXmlFormatError before reading goes on.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString gathers the text and stops on the end tag; the result
                    // goes through the validating setter, so a bad reference throws here.
                    this.VpuRef = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element, so the next test sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "FileReference"))
            {
                // Created without a parent; the FileReference setter supplies the back-reference
                // before the content is read.
                this.FileReference = new TypeFileReference();
                this.FileReference.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// List of Vpu entries whose Add, AddNew and Insert also point each item's ParentElement at the
    /// collection itself.
    /// </summary>
    public class TypeVpuCollection : SsdObjectCollection<TypeVpu>, ITypeVpuCollection
    {
        public TypeVpuCollection() { }
        public TypeVpuCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Declared with new, so it only runs for calls made through a TypeVpuCollection reference;
        /// a call typed as the base class reaches base.Add and does not set ParentElement. The item
        /// is added first and linked second.
        /// </summary>
        public new void Add(TypeVpu item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Builds an unlinked entry, adds it, then links it to the collection, so callers get an
        /// item already in place and parented.
        /// </summary>
        public TypeVpu AddNew()
        {
            TypeVpu newElement = new TypeVpu();
            base.Add(newElement);
            newElement.ParentElement = this;
            return newElement;
        }

        /// <summary>
        /// Same add-then-link order as Add, at the given position; the index range is whatever
        /// base.Insert accepts.
        /// </summary>
        public new void Insert(int index, TypeVpu item)
        {
            base.Insert(index, item);
            item.ParentElement = this;

        }
    }

    /// <summary>
    /// Configuration of one Vpu: four plain values plus a validated reference; only ReferencedVpu
    /// is checked on assignment.
    /// </summary>
    public class TypeVpuConfiguration : SsdObject
    {
        private string _codeCoverageTargetDirectory;
        private string _comPort;
        /// <summary>
        /// Both doubles stay at 0 until assigned or read from a non-empty element.
        /// </summary>
        private double _drift;
        private double _offset;
        private string _referencedVpu;
        public TypeVpuConfiguration() { }
        public TypeVpuConfiguration(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public string CodeCoverageTargetDirectory
        {
            get { return _codeCoverageTargetDirectory; }
            set { _codeCoverageTargetDirectory = value; }
        }
        public string ComPort
        {
            get { return _comPort; }
            set { _comPort = value; }
        }
        public double Drift
        {
            get { return _drift; }
            set { _drift = value; }
        }
        public double Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// The only validated property of this class; CodeCoverageTargetDirectory and ComPort
        /// accept any string, including null.
        /// </summary>
        public string ReferencedVpu
        {
            get { return _referencedVpu; }
            set
            {
                    
                // A value that fails CheckTypeGuidFacets throws SsdArgumentOutOfRangeException and
                // keeps the previous reference.
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeVpuConfiguration.ReferencedVpu is invalid or out of range.");
                }
                _referencedVpu = value;
            }
        }
        /// <summary>
        /// All five values are written every time, in the order ReadElementsFromXml expects; the
        /// doubles are turned into text by DomainClassHelpers.Float64ToString.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("CodeCoverageTargetDirectory", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CodeCoverageTargetDirectory);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("ComPort", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ComPort);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("Drift", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Drift));
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("Offset", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Offset));
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("ReferencedVpu", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ReferencedVpu);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Uses the text-element pattern described for TypeVpu once per value, in the fixed order
        /// of writing; a missing element is simply not matched and leaves its property unchanged.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CodeCoverageTargetDirectory"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.CodeCoverageTargetDirectory = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ComPort"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ComPort = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Drift"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsDouble parses the text by XML Schema double rules rather than
                    // the current culture, so for example 0.5 reads as one half on every machine;
                    // an empty element leaves Drift at its prior value.
                    this.Drift = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Offset"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Same parsing as Drift; an empty <Offset/> leaves Offset unchanged, 0 for a
                    // new object.
                    this.Offset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ReferencedVpu"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Passes through the validating setter, so an invalid reference in the file
                    // throws while loading.
                    this.ReferencedVpu = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Collection of Vpu configurations with the same add-then-link behaviour as TypeVpuCollection.
    /// </summary>
    public class TypeVpuConfigurationCollection : SsdObjectCollection<TypeVpuConfiguration>, ITypeVpuConfigurationCollection
    {
        public TypeVpuConfigurationCollection() { }
        public TypeVpuConfigurationCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hides the base Add only for calls through this class's type; the parent link is set
        /// after the item is stored.
        /// </summary>
        public new void Add(TypeVpuConfiguration item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates, stores and links a new configuration in one call and returns it for filling in.
        /// </summary>
        public TypeVpuConfiguration AddNew()
        {
            TypeVpuConfiguration newElement = new TypeVpuConfiguration();
            base.Add(newElement);
            newElement.ParentElement = this;
            return newElement;
        }

        /// <summary>
        /// Inserts at the given position, then links the item to this collection.
        /// </summary>
        public new void Insert(int index, TypeVpuConfiguration item)
        {
            base.Insert(index, item);
            item.ParentElement = this;

        }
    }
    /// <summary>
    /// One connection from a single source port to any number of destination ports.
    /// </summary>
    public class TypeVpuPortConnection : SsdObject
    {
        private TypeVpuPortElement _sourcePortRef;
        private ITypeVpuPortElementCollection _destinationPortRefs;
        public TypeVpuPortConnection() { }
        public TypeVpuPortConnection(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public TypeVpuPortElement SourcePortRef
        {
            get { return _sourcePortRef; }
            set
            {
                _sourcePortRef = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Created on first read and never null afterwards, so callers can add to it right away;
        /// note that AcceptVisitor and WriteElementsAsXml read Count, which creates the empty list
        /// as a side effect.
        /// </summary>
        public ITypeVpuPortElementCollection DestinationPortRefs
        {
            get
            {
                if (_destinationPortRefs == null)
                {
                    _destinationPortRefs = new TypeVpuPortElementCollection(this);
                }
                return _destinationPortRefs;
            }
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SourcePortRef != null))
            {
                SourcePortRef.AcceptVisitor(visitor);
            }
            // The destination list is visited only when it holds at least one item; its items are
            // walked by the collection's own AcceptVisitor.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DestinationPortRefs.Count > 0))
            {
                DestinationPortRefs.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        /// <summary>
        /// SourcePortRef is always written; each destination gets its own DestinationPortRef
        /// element, and an empty list writes nothing at all.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("SourcePortRef", XmlFormatHelpers.NamespaceUrl);
                this.SourcePortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DestinationPortRefs.Count > 0)
            {
                foreach (TypeVpuPortElement item in this.DestinationPortRefs)
                {
                    xmlWriter.WriteStartElement("DestinationPortRef", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SourcePortRef"))
            {
                this.SourcePortRef = new TypeVpuPortElement();
                this.SourcePortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Consumes consecutive DestinationPortRef elements; two such elements give a list with
            // Count 2 in document order, and the loop stops at the first element with any other
            // name.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DestinationPortRef"))
            {
                // The element is created with this connection as parent and added before its
                // content is read, so it is already in the list even if reading that content
                // throws.
                TypeVpuPortElement newElement = new TypeVpuPortElement(this);
                this.DestinationPortRefs.Add(newElement);
                newElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Collection of port connections; Add, AddNew and Insert each point the item's ParentElement
    /// at this collection.
    /// </summary>
    public class TypeVpuPortConnectionCollection : SsdObjectCollection<TypeVpuPortConnection>, ITypeVpuPortConnectionCollection
    {
        public TypeVpuPortConnectionCollection() { }
        public TypeVpuPortConnectionCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Only reached through a TypeVpuPortConnectionCollection reference, because new hides
        /// rather than overrides the base Add.
        /// </summary>
        public new void Add(TypeVpuPortConnection item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Returns a connection that is already stored and parented, ready for its source and
        /// destinations to be set.
        /// </summary>
        public TypeVpuPortConnection AddNew()
        {
            TypeVpuPortConnection newElement = new TypeVpuPortConnection();
            base.Add(newElement);
            newElement.ParentElement = this;
            return newElement;
        }

        /// <summary>
        /// Stores at the given index, then links; the index rules are those of base.Insert.
        /// </summary>
        public new void Insert(int index, TypeVpuPortConnection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;

        }
    }
    /// <summary>
    /// Wrapper whose only content is the list of connections, written as repeated VpuPortConnection
    /// elements.
    /// </summary>
    public class TypeVpuPortConnections : SsdObject
    {
        private ITypeVpuPortConnectionCollection _vpuPortConnections;
        public TypeVpuPortConnections() { }
        public TypeVpuPortConnections(ISsdObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Lazily created and never null after the first read, like the other list properties in
        /// this file.
        /// </summary>
        public ITypeVpuPortConnectionCollection VpuPortConnections
        {
            get
            {
                if (_vpuPortConnections == null)
                {
                    _vpuPortConnections = new TypeVpuPortConnectionCollection(this);
                }
                return _vpuPortConnections;
            }
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // An empty list is not visited, though this node itself still is.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VpuPortConnections.Count > 0))
            {
                VpuPortConnections.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // With no connections, the wrapper element written by the caller stays empty.
            if (this.VpuPortConnections.Count > 0)
            {
                foreach (TypeVpuPortConnection item in this.VpuPortConnections)
                {
                    xmlWriter.WriteStartElement("VpuPortConnection", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads every consecutive VpuPortConnection element into a new connection, adding each
            // before its content is read.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuPortConnection"))
            {
                TypeVpuPortConnection newElement = new TypeVpuPortConnection(this);
                this.VpuPortConnections.Add(newElement);
                newElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// One port reference with an optional index; the index is tracked by a separate flag because
    /// every uint value, 0 included, is a valid index.
    /// </summary>
    public class TypeVpuPortElement : SsdObject
    {
        private TypeVpuPortRef _vpuPortRef;
        /// <summary>
        /// Meaningful only while _hasIndex is true.
        /// </summary>
        private uint _index;
        private bool _hasIndex;
        public TypeVpuPortElement() { }
        public TypeVpuPortElement(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public TypeVpuPortRef VpuPortRef
        {
            get { return _vpuPortRef; }
            set
            {
                _vpuPortRef = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Getting an unset index throws SsdPropertyValueNotSetException instead of returning 0;
        /// setting it also sets HasIndex, so a single assignment is enough to make it written.
        /// </summary>
        public uint Index
        {
            get
            {
                if (!HasIndex)
                {
                    throw new SsdPropertyValueNotSetException("Getter for optional property 'TypeVpuPortElement.Index' failed. A value must be assigned first.");
                }
                return _index;
            }
            set
            {
                _index = value;
                HasIndex = true;
            }
        }
        /// <summary>
        /// Setting HasIndex to false drops Index from reading and writing but leaves the stored
        /// number in _index.
        /// </summary>
        public bool HasIndex
        {
            get { return _hasIndex; }
            set { _hasIndex = value; }
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VpuPortRef != null))
            {
                VpuPortRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("VpuPortRef", XmlFormatHelpers.NamespaceUrl);
                this.VpuPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Index is written only when set, so after a round trip into a new object HasIndex
            // stays false for elements that had no Index.
            if (this.HasIndex)
            {
                xmlWriter.WriteStartElement("Index", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteValue(this.Index);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuPortRef"))
            {
                this.VpuPortRef = new TypeVpuPortRef();
                this.VpuPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Index"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The explicit decimal-to-uint conversion drops any fraction and throws
                    // OverflowException outside 0 to 4294967295; for example 3.9 becomes 3 and -1
                    // throws. Assigning through Index also sets HasIndex.
                    this.Index = (uint)xmlReader.ReadContentAsDecimal();
                }
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Collection of port elements, used for a connection's destinations; each method points the
    /// item back at this collection.
    /// </summary>
    public class TypeVpuPortElementCollection : SsdObjectCollection<TypeVpuPortElement>, ITypeVpuPortElementCollection
    {
        public TypeVpuPortElementCollection() { }
        public TypeVpuPortElementCollection(ISsdObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Runs only for calls through this class's type; base-typed calls skip the parent link.
        /// </summary>
        public new void Add(TypeVpuPortElement item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates, stores and links a new port element and returns it.
        /// </summary>
        public TypeVpuPortElement AddNew()
        {
            TypeVpuPortElement newElement = new TypeVpuPortElement();
            base.Add(newElement);
            newElement.ParentElement = this;
            return newElement;
        }

        /// <summary>
        /// Inserts at the given position, then sets the parent link.
        /// </summary>
        public new void Insert(int index, TypeVpuPortElement item)
        {
            base.Insert(index, item);
            item.ParentElement = this;

        }
    }
    /// <summary>
    /// Identifies a port by a validated Vpu reference and a free-form port name.
    /// </summary>
    public class TypeVpuPortRef : SsdObject
    {
        private string _vpuRef;
        private string _portName;
        public TypeVpuPortRef() { }
        public TypeVpuPortRef(ISsdObjectBase parent)
            : base(parent)
        {
        }
        public string VpuRef
        {
            get { return _vpuRef; }
            set
            {
                    
                // A reference failing CheckTypeGuidFacets throws SsdArgumentOutOfRangeException
                // and leaves the previous one in place.
                if (!DomainClassHelpers.CheckTypeGuidFacets(value))
                {
                    throw new SsdArgumentOutOfRangeException("The value for property TypeVpuPortRef.VpuRef is invalid or out of range.");
                }
                _vpuRef = value;
            }
        }
        /// <summary>
        /// Not validated; any string, including null, is accepted.
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }
        /// <summary>
        /// Both values are written as text elements in the order the reader expects.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            {
                xmlWriter.WriteStartElement("VpuRef", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.VpuRef);
                xmlWriter.WriteEndElement();
            }
            {
                xmlWriter.WriteStartElement("PortName", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PortName);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Text-element pattern as in TypeVpu: VpuRef first, through the validating setter, then
        /// PortName.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VpuRef"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.VpuRef = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PortName"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.PortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Wrapper whose content is the list of Vpu entries, written as repeated Vpu elements.
    /// </summary>
    public class TypeVpus : SsdObject
    {
        private ITypeVpuCollection _vpus;
        public TypeVpus() { }
        public TypeVpus(ISsdObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Created on first access and never null afterwards; reading Count in AcceptVisitor or
        /// WriteElementsAsXml creates it when absent.
        /// </summary>
        public ITypeVpuCollection Vpus
        {
            get
            {
                if (_vpus == null)
                {
                    _vpus = new TypeVpuCollection(this);
                }
                return _vpus;
            }
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // An empty list is skipped by the visitor, but this wrapper itself is still visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Vpus.Count > 0))
            {
                Vpus.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // No Vpu elements are written when the list is empty.
            if (this.Vpus.Count > 0)
            {
                foreach (TypeVpu item in this.Vpus)
                {
                    xmlWriter.WriteStartElement("Vpu", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Reads every consecutive Vpu element; each new entry is created with this wrapper as
            // parent and added before its content is read.
            while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "Vpu"))
            {
                TypeVpu newElement = new TypeVpu(this);
                this.Vpus.Add(newElement);
                newElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
    /// <summary>
    /// Static, process-wide format settings shared by every class in this file; changing one, such
    /// as NamespaceUrl, affects all XML written or matched afterwards by any instance on any
    /// thread.
    /// </summary>
    public class XmlFormatHelpers
    {
        /// <summary>
        /// A null or empty backing field means "use the default"; assigning null or an empty string
        /// restores the default.
        /// </summary>
        private static string _namespacePrefix;
        private static string _namespaceUrl;
        private static string _rootElementName;
        private static string _schemaFile;
        private static System.Text.Encoding _xmlEncoding;
        public static string NamespacePrefix
        {
            // Null and empty both read back as an empty string, so callers never get null.
            get { return string.IsNullOrEmpty(_namespacePrefix) ? "" : _namespacePrefix; }
            set { _namespacePrefix = value; }
        }
        /// <summary>
        /// Every element name written in this file is placed in this namespace.
        /// </summary>
        public static string NamespaceUrl
        {
            get { return string.IsNullOrEmpty(_namespaceUrl) ? "http://www.tornetec.de/VEOS_3.0/SSD" : _namespaceUrl; }
            set { _namespaceUrl = value; }
        }
        /// <summary>
        /// Falls back to System when no root name has been set.
        /// </summary>
        public static string RootElementName
        {
            get { return string.IsNullOrEmpty(_rootElementName) ? "System" : _rootElementName; }
            set { _rootElementName = value; }
        }
        public static string SchemaFile
        {
            get { return string.IsNullOrEmpty(_schemaFile) ? "VEOS_3.0_ssd.xsd" : _schemaFile; }
            set { _schemaFile = value; }
        }
        public static System.Text.Encoding XmlEncoding
        {
            // Only null selects the UTF-8 default; any assigned encoding is returned as given.
            get { return (_xmlEncoding == null) ? System.Text.Encoding.UTF8 : _xmlEncoding; }
            set { _xmlEncoding = value; }
        }
    }
}
