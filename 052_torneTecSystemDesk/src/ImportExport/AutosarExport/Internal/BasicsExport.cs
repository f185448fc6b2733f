using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.ImportExportBasics;
using Version20xto214Upgrader = torneTec.SystemDesk.Plugins.ImportExport.AutosarUpgrader.Version20xto214Upgrader;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarExport.Properties;
using torneTec.SystemDesk.Entities.EcuConfigurations;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Export-class to export ar structures to a xml file
    /// Contains all base functions (e.g. configurations, referencing, ...)
    /// </summary>
    public class BasicsExport : ExportConverterBase
    {        
        #region Private members

        /// <summary>
        /// Name of custom attributes that already contain the current autosar version
        /// </summary>
        internal const string topVersion = "autosar214";

        /// <summary>
        /// Path of the autosar package
        /// </summary>
        internal const string AutosarPath = "/AUTOSAR";

        /// <summary>
        /// Parent plugin
        /// </summary>
        private AutosarExportPlugin parent;

        /// <summary>
        /// Exporter for application parts
        /// </summary>
        private SwSystemExport swSystemExport;

        /// <summary>
        /// Main package node
        /// </summary>
        private XmlElement mainPackageNode;

        /// <summary>
        /// Root node of the xml structure
        /// </summary>
        private XmlElement xmlRootNode;

        /// <summary>
        /// Exporter for ecu parts
        /// </summary>
        private EcuSystemExport ecuSystemExport;

        /// <summary>
        /// Exporter for systems
        /// </summary>
        private SystemExport systemExport;

        /// <summary>
        /// Is the UUID exported
        /// </summary>
        private bool doExportUuid;

        /// <summary>
        /// Container to store already exported entities
        /// </summary>
        Dictionary<Guid, Entities.EntityFoundation.Core.Identifiable> alreadyExported = new Dictionary<Guid, Entities.EntityFoundation.Core.Identifiable>();

        /// <summary>
        /// Internal class to save general datatypes for InterfacePart values
        /// Necessary to order these values in the xml
        /// </summary>
        internal class ValueStruct
        {
            /// <summary>
            /// list with entityvalues
            /// </summary>
            internal List<InterfaceValue> valueList = new List<InterfaceValue>();

            /// <summary>
            /// Empty default constructor
            /// </summary>
            public ValueStruct()
            {
            }
        };

        /// <summary>
        /// Container to store InterfacePart values
        /// 
        /// </summary>
        Dictionary<InterfacePart, ValueStruct> mapType2Value = new Dictionary<InterfacePart, ValueStruct>();
        #endregion
        
        #region Internal member

        /// <summary>
        /// Container to store InterfacePart values
        /// Necessary to order these values in the xml
        /// </summary>
        internal Dictionary<InterfacePart, ValueStruct> MapType2Value
        {
            get { return mapType2Value; }
        }
        #endregion

        #region Protected members
        #endregion

        #region Public members

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="parent">parent plugin instance</param>
        public BasicsExport(AutosarExportPlugin parent)
        {
            this.parent = parent;
            swSystemExport = new SwSystemExport( this );
            ecuSystemExport = new EcuSystemExport( this );
            systemExport = new SystemExport( this );
        }


        /// <summary>
        /// Export given entity to given file
        /// </summary>
        /// <param name="entityToExport">entity to export</param>
        /// <param name="fileName">fileName to export to</param>
        /// <returns>result of export</returns>
        public override bool DoExport(Entities.EntityFoundation.Core.EntityBase entityToExport, string fileName)
        {
            ExportGroupInformation groupInformation = new ExportGroupInformation(fileName);
            groupInformation.EntityList.Add(entityToExport);

            return ExportGroup(groupInformation, fileName);
        }

        /// <summary>
        /// Returns true if the UUID is exported
        /// </summary>
        public bool DoExportUuid
        {
            get
            {
                return doExportUuid;
            }
            set
            {
                doExportUuid = value;
            }
        }

        /// <summary>
        /// Parent plugin
        /// </summary>
        public AutosarExportPlugin Parent
        {
            get
            {
                return parent;
            }
        }

        /// <summary>
        /// Sw-Exporter for export of application parts
        /// </summary>
        public SwSystemExport SwSystemExport
        {
            get
            {
                return swSystemExport;
            }
        }

        /// <summary>
        /// System-Exporter for export of systems and their communication
        /// </summary>
        internal SystemExport SystemExport
        {
            get
            {
                return systemExport;
            }
        }

        /// <summary>
        /// Ecu-Exporter for export of ecu parts
        /// </summary>
        public EcuSystemExport EcuSystemExport
        {
            get
            {
                return ecuSystemExport;
            }
        }

        /// <summary>
        /// Property for main package node to export to
        /// </summary>
        public XmlElement MainPackageNode
        {
            get
            {
                // The main package is created lazily, on first use. ExportGroup resets it to null
                // for each export, so each file gets its own main package inside the current root.
                if( mainPackageNode == null )
                {
                    mainPackageNode = CreateMainPackage( parent.MainTargetPackage, xmlRootNode );
                }

                return mainPackageNode;
            }
        }

        /// <summary>
        /// Receives the given entityList and export it to the given file
        /// Calls the coressponding exporter based on the given entity type
        /// </summary>
        /// <param name="groupInfo">group export information</param>
        /// <param name="fileName">export file name</param>
        /// <returns>successful export</returns>
        public override bool ExportGroup( ExportGroupInformation groupInfo, string fileName )
        {
            // pre export checks
            if( parent.Interactive == false && parent.PreValidate.ValidateNameCollisions(groupInfo) == false )
            {
                IMessage message = MessageForwarder.Submit( new FinalNameCollisionMessage(), parent.RootMessage );
                message.DefaultButton = DialogResultCode.Yes;
                return MessageForwarder.DisplayMessage( message ) == DialogResultCode.Yes;
            }

            // optimization --- check mapping from interface part to existing interface values
            GatherValueMappings(groupInfo);            

            // create xml document
            XmlDocument xmlDocument = new XmlDocument();
            xmlRootNode = CreateXmlRoot( xmlDocument );
            // Resetting this forces MainPackageNode to create a new main package under the new
            // root.
            mainPackageNode = null;


            try
            {
                // convert all top level element
                foreach( Entities.EntityFoundation.Core.EntityBase entity in groupInfo.EntityList )
                {
                    this.StartExportConversion( entity );
                }


                // try to save document

                try
                {
                    // The base-types copy runs only after a successful save. A failure in either
                    // step is reported as a file write error and the method returns false.
                    // Conversion errors are not caught here; they propagate to the caller.
                    xmlDocument.Save( fileName );

                    // copy basic types file next to xml file
                    CopyBaseTypes( fileName );

                }
                catch( Exception e )
                {
                    MessageForwarder.SubmitDisplay( new FileWriteErrorMessage( e.Message ), parent.RootMessage );
                    return false;
                }


            }
            catch( Exception )
            {
                throw;
            }
            finally
            {
                // Cleanup runs on every path, including early return and exception, so no
                // exported-entity cache or mapping carries over into the next export.
                Clear();
                xmlRootNode = null;
                
                Settings.Default.Save();
                mapType2Value.Clear();

            }

            return true;
        }

        /// <summary>
        /// Copies the BaseTypeGeneric.arxml file from plugin folder to export folder
        /// </summary>
        /// <param name="fileName">fileName of arxml export file</param>
        private void CopyBaseTypes(string fileName)
        {
            if (parent.CopyBaseTypeFile == true)
            {
                string folder = Path.GetDirectoryName(fileName);

                string srcPath = this.GetType().Assembly.Location;
                srcPath = Path.GetDirectoryName(srcPath);
                // The base-types file is expected in the folder of this assembly. If it exists in
                // the target folder, the copy overwrites it.
                srcPath = Path.Combine(srcPath, "BaseTypeGeneric.arxml");

                File.Copy(srcPath, Path.Combine(folder, "BaseTypeGeneric.arxml"), true);
            }
        }

        /// <summary>
        /// Export of a named entity
        /// </summary>
        /// <param name="namedEntity">entity to export</param>
        /// <param name="parentNode">parentNode for whole content [children get included in tag]</param>
        internal void ExportNamedEntity(Entities.EntityFoundation.Core.NamedEntity namedEntity,XmlElement parentNode)
        {
            Common.CreateXmlElement( parentNode, "SHORT-NAME", namedEntity.Name );
            BasicsExport.ExportUnsupportedData(namedEntity.CustomStringAttributes, parentNode, "LONG-NAME");

            if( string.IsNullOrEmpty( namedEntity.Description ) == false )
            {
                XmlElement descNode = Common.CreateXmlElement( parentNode, "DESC", string.Empty );
                XmlElement l2Node = Common.CreateXmlElement( descNode, "L-2", namedEntity.Description );
                Common.CreateAttribute( l2Node, "L", "FOR-ALL" );
            }
            BasicsExport.ExportUnsupportedData(namedEntity.CustomStringAttributes, parentNode, "CATEGORY");
            BasicsExport.ExportUnsupportedData(namedEntity.CustomStringAttributes, parentNode, "ADMIN-DATA");

            // Export Uuid
            ExportIdentifiable(namedEntity, parentNode);
        }

        /// <summary>
        /// Export of an identifiable entity
        /// </summary>
        /// <param name="entity">entity to export</param>
        /// <param name="node">node [children get included in tag]</param>
        internal void ExportIdentifiable(Entities.EntityFoundation.Core.Identifiable entity, XmlElement node)
        {
            // Uuid
            if (parent.DoExportUuid == true)
            {
                Common.CreateAttribute(node, "UUID", entity.Id.ToString());
            }

            if (entity is Entities.EntityFoundation.Core.IContainsManagementInformation)
            {
                ExportManagmentInformation(entity as Entities.EntityFoundation.Core.IContainsManagementInformation, node);
            }
        }

        /// <summary>
        /// Export of all data in an IContainsManagementInformation
        /// </summary>
        /// <param name="managementInformation">management information entity to export</param>
        /// <param name="parentNode">parentNode for whole content [children get included in ShortName tag]</param>
        internal void ExportManagmentInformation(Entities.EntityFoundation.Core.IContainsManagementInformation managementInformation, XmlElement parentNode)
        {
        }

        /// <summary>
        /// Returns the complete path of a named object reference
        /// </summary>
        /// <param name="objectReference">named object reference in entities</param>
        /// <param name="absolute">is reference absolute or relative</param>
        /// <returns>path inside arxml file</returns>
        internal string CreateReference(Entities.EntityFoundation.Core.IObjectReference objectReference, bool absolute)
        {
            if( objectReference == null )
            {
                return string.Empty;
            }

            // A reference whose target is not loaded can still be written out from its stored
            // qualified name, but only when it is a named reference. Other unloaded references
            // give an empty string, and callers skip empty references.
            if( objectReference.IsAlive == false && objectReference as Entities.EntityFoundation.Core.INamedObjectReference != null )
            {
                return ( objectReference as Entities.EntityFoundation.Core.INamedObjectReference ).TargetQualifiedName.ToString();
            }

            if( objectReference.IsAlive == false )
            {
                return string.Empty;
            }

            return CreateReference( objectReference.Target as Entities.EntityFoundation.Core.NamedEntity, absolute );
        }

        /// <summary>
        /// Returns the complete path of a given entity
        /// </summary>
        /// <param name="entity">entity to export</param>
        /// <param name="absolute">if true abosulte paths else short paths are created</param>
        /// <returns>exported path</returns>
        internal string CreateReference(Entities.EntityFoundation.Core.NamedEntity entity, bool absolute)
        {
            if( entity == null )
            {
                return string.Empty;
            }

            // The package path always ends with "/" and is followed by the path inside the
            // package. For example, "/Pkg/" + "Swc/Port" gives "/Pkg/Swc/Port". If no
            // package-level owner is found, the inner path is null and only the package path is
            // returned.
            return CreateAutosarPath( entity ) + CreatePathInsideElement( entity );
        }

        /// <summary>
        /// Create the path to Autosar root + main package
        /// </summary>
        /// <param name="entity">entity to create path for</param>
        /// <returns>the path to Autosar root including the main package ending with a '/'</returns>
        internal string CreateAutosarPath(Entities.EntityFoundation.Core.NamedEntity entity)
        {
            // For delegation ports the package path is taken from the corresponding assembly port,
            // so the reference resolves to where the port is actually exported.
            if (entity is Entities.SoftwareSystems.Port.DelegationPortPart)
            {
                entity = (entity as Entities.SoftwareSystems.Port.DelegationPortPart).CorrespondingAssemblyPort.Target as Entities.EntityFoundation.Core.NamedEntity;
            }

            if (entity is Entities.SoftwareSystems.Port.DelegationPortType)
            {
                entity = (entity as Entities.SoftwareSystems.Port.DelegationPortType).CorrespondingAssemblyPortTarget;
            }

            if (entity == null)
            {
                return string.Empty;
            }

            string packagePath = CreatePackagePath(entity);
            // An empty package path, or one that is only "/", falls back to the main target
            // package. For example, main package "Main" gives "/Main/".
            if (string.IsNullOrEmpty(packagePath) == false && packagePath != "/")
            {
                return packagePath + "/";
            }

            // Add the path to main target package for ARRoot
            return "/" + parent.MainTargetPackage + "/";
        }

        /// <summary>
        /// Creates the path from package root to entity
        /// </summary>
        /// <param name="entity">entity to create path for</param>
        /// <returns>required path</returns>
        private string CreatePathInsideElement(Entities.EntityFoundation.Core.NamedEntity entity)
        {
            StringBuilder pathInside = new StringBuilder(entity.Name);
            if (entity is Entities.EntityFoundation.Core.IPackageElement)
            {
                return pathInside.ToString();
            }
            
            Entities.EntityFoundation.Core.HierarchicallyEntity owner = entity.Owner;
            Entities.SoftwareSystems.Interface.InterfacePart interfaceOwner = null;
            // The loop walks up the owners until it reaches a package element or a module
            // configuration, prefixing each named owner's name. Owners that are not AUTOSAR
            // structure elements are skipped, so they add no path segment.
            while (owner != null && owner is Entities.EntityFoundation.Core.IPackageElement == false &&
                                    owner is ModuleConfiguration == false)
            {
                if (owner is Entities.SoftwareSystems.Interface.InterfacePart)
                {
                    interfaceOwner = owner as Entities.SoftwareSystems.Interface.InterfacePart;
                }

                if (owner is Entities.EntityFoundation.Core.NamedEntity &&
                    NonAutosarStructureElement(owner) == false)
                {
                    pathInside.Insert(0, "/");
                    // When a port type has more than one interface, the segment is the AR port
                    // name rather than the owner's own name.
                    if (owner is Entities.SoftwareSystems.Port.PortType &&
                        (owner as Entities.SoftwareSystems.Port.PortType).Interfaces.Count > 1 &&
                        interfaceOwner != null)
                    {
                        pathInside.Insert(0, interfaceOwner.ARPortName);
                    }
                    else
                    {
                        pathInside.Insert(0, (owner as Entities.EntityFoundation.Core.NamedEntity).Name);
                    }
                }

                owner = owner.Owner;
            }

            // The package element or module configuration that stopped the walk becomes the first
            // segment. If the walk ran out of owners before reaching one, there is no valid path
            // and null is returned.
            if (owner is Entities.EntityFoundation.Core.IPackageElement || owner is ModuleConfiguration)
            {
                pathInside.Insert(0, "/");
                pathInside.Insert(0, (owner as Entities.EntityFoundation.Core.NamedEntity).Name);
                return pathInside.ToString();
            }

            return null;
        }

        /// <summary>
        /// Creates the package path of non-port element
        /// </summary>
        /// <param name="entity">entity to create path for</param>
        /// <returns>path to package root of corresponding entity</returns>
        internal static string CreatePackagePath(Entities.EntityFoundation.Core.INamedEntity entity)
        {
            Entities.EntityFoundation.Core.Pathname pack = entity.AutosarPackagePath;
            if (pack != null)
            {
                return "/" + pack.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Exports unsupported data to a given XMLElement
        /// </summary>
        /// <param name="attributes">attribute list</param>
        /// <param name="node">target node</param>
        /// <param name="elmentName">name of autosar element to be exported</param>
        /// <summary>
        /// Exports the unsupported data an element keeps for an AUTOSAR element of the given
        /// release (as imported from a file of that release) to a given XMLElement.
        /// </summary>
        internal static void ExportUnsupportedData(object entity, XmlElement node, string elmentName, string release)
        {
            if (entity is Entities.EntityFoundation.Core.Identifiable)
            {
                ExportUnsupportedData(((Entities.EntityFoundation.Core.Identifiable)entity).CustomStringAttributes, node, elmentName);
            }
        }

        internal static void ExportUnsupportedData(Entities.EntityFoundation.Collections.IEntityList<Entities.EntityFoundation.CustomAttributes.StringAttribute> attributes, XmlElement node, string elmentName)
        {
            if (attributes == null)
            {
                return;
            }

            foreach (Entities.EntityFoundation.CustomAttributes.CustomAttribute attrib in attributes)
            {
                if (attrib is Entities.EntityFoundation.CustomAttributes.StringAttribute)
                {
                    Entities.EntityFoundation.CustomAttributes.StringAttribute stringAttrib = attrib as Entities.EntityFoundation.CustomAttributes.StringAttribute;
                    // An attribute qualifies when its name contains "autosar" and its stored XML
                    // text contains the element name anywhere. The exact root element is checked
                    // later, when the content is exported.
                    if (stringAttrib.Name.Contains("autosar") && stringAttrib.StringAttributeValue.Contains(elmentName))
                    {
                        ExportCustomAttributeContent(stringAttrib, node);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the content of a custom string attribute
        /// </summary>
        /// <param name="stringAttribute">the custom attribute</param>
        /// <param name="node">node to export to</param>
        private static void ExportCustomAttributeContent(Entities.EntityFoundation.CustomAttributes.StringAttribute stringAttribute, XmlElement node)
        {
            XmlDocument contentDocument = new XmlDocument();
            try
            {
                // Content that is not well-formed XML is silently ignored.
                contentDocument.LoadXml(stringAttribute.StringAttributeValue);
            }
            catch (XmlException)
            {
                return;
            }

            // Content that was stored under a different attribute name is upgraded first. An
            // element type the upgrader does not know is dropped.
            if (stringAttribute.Name != topVersion)
            {
                if (BasicsExport.UpgradeCustomElementFor20x(contentDocument.DocumentElement) == false)
                {
                    return;
                }

                if (contentDocument.DocumentElement == null)
                {
                    return;
                }
            }

            // Export only the allowed values from unsupported data
            if (";LONG-NAME;ADMIN-DATA;CATEGORY;SHORT-NAME;DESC;PROVIDED-MEMORY-REF;INSTANCE-REFERENCE-VALUE;REFERENCE-VALUE;".Contains(";" + contentDocument.DocumentElement.LocalName + ";"))
            {
                node.AppendChild(node.OwnerDocument.ImportNode(contentDocument.DocumentElement, true));
            }
        }

        /// <summary>
        /// Upgrades all forbidden Content for autosar version 2.1.4
        /// </summary>
        /// <param name="node">node with forbidden content</param>
        /// <returns>false if the content has to be deleted, otherwise true</returns>
        private static bool UpgradeCustomElementFor20x(XmlElement node)
        {
            if( node.LocalName == "LONG-NAME" )
            {
                Version20xto214Upgrader.BasicsUpgrader.UpgradeLanguageElement( node, "L-4" );
                return true;
            }
            if( node.LocalName == "SHORT-NAME" ||
                node.LocalName == "CATEGORY" )
            {
                return true; // No upgrader needed
            }
            else if( node.LocalName == "ADMIN-DATA")
            {
                Version20xto214Upgrader.BasicsUpgrader.UpgradeAdminData( node );
                return true;
            }
            else if (node.LocalName == "PROVIDED-MEMORY-REF")
            {
                Version20xto214Upgrader.BasicsUpgrader.UpgradeAdminData(node);
                return true;
            }

            else if (node.LocalName == "REFERENCE-VALUE" ||
                     node.LocalName == "INSTANCE-REFERENCE-VALUE")
            {
                Version20xto214Upgrader.EcuConfigurationUpgrader.UpgradeEcuReferenceValue( node );
                return true;
            }

            return false; // content not allowed
        }

        /// <summary>
        /// Places containing text at the correct position within the XmlNode structure
        /// </summary>
        /// <param name="text">text to place in structure</param>
        /// <param name="node">node to place the text in</param>
        private static void ExtractAttributeIntoNode(string text, XmlElement node)
        {
            XmlDocument test = new XmlDocument();
            test.LoadXml(text);
            XmlNode nod = node.OwnerDocument.ImportNode(test.FirstChild, true);
            node.AppendChild(nod);
        }

        /// <summary>
        /// Transforms convarsion Descriptor to XMLElement
        /// </summary>
        /// <param name="attributes">attribute dictionary</param>
        /// <returns>created inner xml</returns>
        internal static string TransformToXml(Dictionary<string, string> attributes)
        {
            if (attributes == null)
            {
                return string.Empty;
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlElement node = xmlDoc.CreateElement("SystemDesk");

            foreach (string key in attributes.Keys)
            {
                Common.CreateXmlElement(node, key, attributes[key]);
            }

            return node.InnerXml;
        }

        /// <summary>
        /// Exports a context reference
        /// </summary>
        /// <param name="node">node to export to</param>
        /// <param name="context">context of the type</param>
        /// <param name="type">type element</param>
        /// <param name="elementName">name of the reference element</param>
        /// <param name="typeName">name of the referecne in CONTEXT-REF tag</param>
        internal void ExportContextReference(XmlElement node, Entities.EntityFoundation.Core.NamedEntity context, Entities.EntityFoundation.Core.NamedEntity type, string elementName, string typeName)
        {
            if ( type == null )
            {
                return;
            }

            XmlElement refNode = Common.CreateXmlElement( node, elementName, string.Empty );

            if( context != null )
            {
                string subName, destContent;
                GetReferenceNamesByType( context.GetType(), context, out subName, out destContent );
                ExportReference( refNode, context, subName );
            }
            ExportReference( refNode, type, typeName );
        }

        /// <summary>
        /// Creates the path to corresponding entity
        /// </summary>
        /// <param name="entity">Entity to create path for</param>
        /// <returns>export path to package root or xmlRootNode + CreateOrGetPackage</returns>
        internal XmlElement CreateOrGetPackageStructure(Entities.EntityFoundation.Core.INamedEntity entity)
        {
            Entities.EntityFoundation.Core.NamedEntity namedEntity = entity as Entities.EntityFoundation.Core.NamedEntity;
            if( namedEntity == null )
            {
                // An entity that is not named, or that has an empty package path, is placed into
                // the main package's ELEMENTS node.
                return this.MainPackageNode;
            }

            Entities.EntityFoundation.Core.Pathname path = namedEntity.AutosarPackagePath;
            if( path == null || path.FullPath.Length == 0 )
            {
                return this.MainPackageNode;
            }

            List<Entities.EntityFoundation.Core.Package> packages = new List<Entities.EntityFoundation.Core.Package>();
            Entities.EntityFoundation.Core.Package package = parent.ProjectRoot.RootPackage;
            // Each segment of the path is matched against the subpackages of the package found so
            // far. A segment with no matching subpackage is skipped, and the search continues from
            // the last package that did match.
            foreach (string pathElement in path.NameList)
            {
                foreach (Entities.EntityFoundation.Core.Package currentPackage in package.SubPackages)
                {
                    if( currentPackage.Name == pathElement )
                    {
                        packages.Add( currentPackage );
                        package = currentPackage;
                    }
                }
            }

            XmlElement node = xmlRootNode;
            int i = 0;
            foreach (Entities.EntityFoundation.Core.Package currentPackage in packages)
            {
                i++;
                node = this.CreateOrGetPackage( currentPackage, node );

                // Every package except the last needs a SUB-PACKAGES node to hold the next level.
                // The last one returns its ELEMENTS node instead.
                if (i != packages.Count)
                {
                    // Next package need sub node
                    node = Common.CreateOrGetElement( node, "SUB-PACKAGES" );
                }
            }

            return Common.CreateOrGetElement( node, "ELEMENTS" );
        }

        /// <summary>
        /// General checks for export of optional child or referenced entities
        /// </summary>
        /// <param name="entityPart">entity part to export</param>
        /// <returns>true if the entiypart should be exported</returns>
        internal bool CheckChildExport(Entities.EntityFoundation.TypedElements.EntityPart entityPart)
        {
            // Child elements of the usage-style kind are exported when child export is enabled.
            // Exporting referenced entities enables every part, whatever its kind.
            if ((entityPart.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LocalType)
                && parent.ExportChildElements)
            {
                return true;
            }

            if (parent.ExportReferecedEntities)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Returns the already exported entities
        /// </summary>
        internal Dictionary<Guid, Entities.EntityFoundation.Core.Identifiable> AlreadyExported
        {
            get
            {
                return alreadyExported;
            }
        }

        /// <summary>
        /// Checks if the given entity was already exported and add it to the container if not
        /// </summary>
        /// <param name="entity">entity to check</param>
        /// <returns>true if entity was already exported</returns>
        internal bool CheckAlreadyExported(Entities.EntityFoundation.Core.Identifiable entity)
        {
            // The first call for an id records the entity and returns false. Every later call for
            // the same id returns true until Clear runs at the end of the export.
            if (alreadyExported.ContainsKey(entity.Id))
            {
                return true;
            }

            alreadyExported.Add(entity.Id, entity);
            return false;
        }

        /// <summary>
        /// Create reference to module configuration entity
        /// </summary>
        /// <param name="moduleConfig">module configuration to export reference from</param>
        /// <param name="absolute">is absolute path expecetd</param>
        /// <returns>created string</returns>
        internal string CreateModuleReference(ModuleConfiguration moduleConfig, bool absolute)
        {
            return moduleConfig.Name;
        }

        /// <summary>
        /// Exports a context reference for an entity value to the given xml node
        /// </summary>
        /// <param name="thisNode">node to export to</param>
        /// <param name="value">entity value</param>
        /// <param name="elementName">name of the value element (e.g. ASSIGNED-DATA)</param>
        internal void ExportContextReferenceValue(XmlElement thisNode, Entities.SoftwareSystems.SoftwareSystemEntityValue value, string elementName)
        {
            if (value == null || !value.EntityPart.CheckGetTarget() || !value.EntityPartTarget.CheckGetEntityType())
            {
                return;
            }

            thisNode = Common.CreateXmlElement(thisNode, elementName, string.Empty);

            // Store context and value reference in a list to iterate
            List<Entities.EntityFoundation.TypedElements.EntityValue> contextValueList = GetContextValueList(value);

            // A list of exactly one entry is just the value itself, so in that case no CONTEXT-REF
            // is written.
            if (contextValueList.Count > 1)
            {
                // Export assigned data first
                ExportReference(thisNode, contextValueList[0].EntityPartTarget.EntityType, "CONTEXT-REF");
                // The first context value is exported by its entity type. Entries 1 through
                // Count-2 are exported as value references. The last entry is skipped here because
                // it is the value itself, which is written as VALUE-REF below.
                for (int i = 1; i < contextValueList.Count - 1; i++)
                {
                    ExportValueReference(thisNode, contextValueList[i], "CONTEXT-REF");
                }
            }

            ExportValueReference(thisNode, value, "VALUE-REF");
        }


        /// <summary>
        /// Create reference to value based entity
        /// </summary>
        /// <param name="value">value to create reference for</param>
        /// <returns>created setring</returns>
        internal string CreateValueReference(Entities.EntityFoundation.TypedElements.EntityValue value)
        {
            if (!value.EntityPart.CheckGetTarget() || !value.EntityPartTarget.CheckGetName())
            {
                return string.Empty;
            }

            Entities.EntityFoundation.TypedElements.EntityValue parentValue =
                ((Entities.EntityFoundation.Core.HierarchicallyEntity)value).Owner as
                    Entities.EntityFoundation.TypedElements.EntityValue;

            // If there is no usable parent value, the reference is built from the owner's own path
            // instead of from the parent's type plus this part's name.
            if (parentValue == null || parentValue.EntityPart.CheckGetTarget() == false || 
                                        parentValue.EntityPartTarget.CheckGetEntityType() == false)
            {
                // refernce is in different module instance
                return CreateReference((((Entities.EntityFoundation.Core.HierarchicallyEntity)value).Owner) as
                                        Entities.EntityFoundation.Core.NamedEntity, true);
            }
            
            Entities.EntityFoundation.TypedElements.EntityType parent = parentValue.EntityPartTarget.EntityType;
            // The reference is the parent type's path + "/" + this part's name. For example, type
            // "/P/Swc" and part "p1" give "/P/Swc/p1".
            return CreateReference(parent, true) + @"/" + value.EntityPartTarget.Name;
        }

        /// <summary>
        /// Get the Context AssignedData List in topdown order
        /// </summary>
        /// <param name="context">context</param>
        /// <returns>Ordered list from context entities</returns>
        internal static List<Entities.EntityFoundation.TypedElements.EntityValue> GetContextValueList(Entities.EntityFoundation.TypedElements.EntityValue context)
        {
            List<Entities.EntityFoundation.TypedElements.EntityValue> contextValueList = new List<Entities.EntityFoundation.TypedElements.EntityValue>();

            // Fill values into list
            while (context != null)
            {
                if (context as Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue == null &&
                      context as Entities.SoftwareSystems.Interface.InterfaceValue == null)
                {
                    contextValueList.Insert(0, context);
                }

                context = ((Entities.EntityFoundation.Core.HierarchicallyEntity)context).Owner as 
                    Entities.EntityFoundation.TypedElements.EntityValue;
            }

            return contextValueList;
        }

        /// <summary>
        /// Exports a general InitValue
        /// </summary>
        /// <param name="owner">owner package</param>
        /// <param name="value">object to export</param>
        /// <param name="type">xml structure to export literals to</param>
        /// <param name="literalName">returns reference to literal</param>
        /// <returns>reference to constant specification</returns>
        internal string ExportInitValue(Entities.EntityFoundation.Core.INamedEntity owner, Entities.SoftwareSystems.Variables.ConstantValue value,
            Entities.SoftwareSystems.Datatype.DataType type, out string literalName)
        {
            // Add behaviour attribute for value
            if (value == null)
            {
                literalName = string.Empty;
                return string.Empty;
            }

            string name = VariablesExport.CreateUniqueName(value);          

            XmlElement node = CreateOrGetPackageStructure(owner);
            XmlNode checkNode = node.SelectSingleNode("CONSTANT-SPECIFICATION[SHORT-NAME=\"" + name + "\"]");
            // Avoid same name same content issue
            if (checkNode != null)
            {
                // A constant with the same generated name already exists in this package. It is
                // reused only when its VALUE content serializes identically; otherwise the new
                // constant gets a numbered name so the two do not collide.
                if (AreConstantsIdentical(checkNode, value, name, type, out literalName))
                {
                    // The reference has the form package path + constant name + "/" + constant
                    // name. For a constant "C1" in package "/P/", that gives "/P/C1/C1".
                    return CreateAutosarPath(owner as Entities.EntityFoundation.Core.NamedEntity) + name + "/" + name;
                }
                else
                {
                    // The name is made unique against every child of the ELEMENTS node, not only
                    // constants, so it cannot clash with any other element's SHORT-NAME.
                    name = CreateUniqueName(name, node);
                }
            }
            
            // The constant is inserted in sorted position so that repeated exports give a stable
            // element order.
            node = BasicsExport.CreateAndOrderXmlElement(node, "CONSTANT-SPECIFICATION", name);
            Common.CreateXmlElement(node, "SHORT-NAME", name);

            node = Common.CreateXmlElement( node, "VALUE", string.Empty );
            literalName = swSystemExport.VariablesExport.ExportConstantValue(value, type, node, name);
            return CreateAutosarPath(owner as Entities.EntityFoundation.Core.NamedEntity) + name + @"/" + name;
        }

        /// <summary>
        /// Checks if the given constants are equal in names 
        /// </summary>
        /// <param name="existingConstant">constant in package</param>
        /// <param name="entity">constant to check with</param>
        /// <param name="name">name of the constant</param>
        /// <param name="type">type of the constant</param>
        /// <param name="literalName">name of the literal (constant value)</param>
        /// <returns></returns>
        private bool AreConstantsIdentical(XmlNode existingConstant, Entities.SoftwareSystems.Variables.ConstantValueBase entity, string name, Entities.SoftwareSystems.Datatype.DataType type, out string literalName)
        {
            // create a dummy node is not part of constant
            XmlElement dummyNode = Common.CreateXmlElement(existingConstant.ParentNode as XmlElement, "Dummy", string.Empty);
            // we should compare content of dummies, so adjust exising constant to dummies input
            existingConstant = existingConstant.SelectSingleNode("VALUE");

            // export new constant in dummy
            literalName = swSystemExport.VariablesExport.ExportConstantValue(entity, type, dummyNode, name);
            // store equal information
            bool result = dummyNode.InnerXml == existingConstant.InnerXml;
            // remove dummy
            dummyNode.ParentNode.RemoveChild(dummyNode);
            
            // return result
            return result;
        }

        /// <summary>
        /// Get the reference stuff from type declaration
        /// </summary>
        /// <param name="type">type of the declaration</param>
        /// <param name="sub">our subject</param>
        /// <param name="subName">the sub element name</param>
        /// <param name="destContent">content of DEST attribute</param>
        internal static void GetReferenceNamesByType(Type type, Entities.EntityFoundation.Core.HierarchicallyEntity sub, 
                                                     out string subName, out string destContent)
        {
            if( type.Equals( typeof( Entities.SoftwareSystems.Datatype.DataType ) ) )
            {
                subName = "TYPE-TREF";
                destContent = BasicsExport.GetDestForDataType( sub as Entities.SoftwareSystems.Datatype.DataType, false );
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Datatype.ScalingType ) ) )
            {
                subName = "COMPU-METHOD-REF";
                destContent = "COMPU-METHOD";
            }
            else if (type.Equals(typeof(Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType)))
            {
                subName = "TYPE-TREF";
                destContent = "MODE-DECLARATION-GROUP";
            }            
            else if( type.Equals( typeof( Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart ) ) )
            {
                subName = "MODE-DECLARATION-GROUP-PROTOTYPE-REF";
                destContent = "MODE-DECLARATION-GROUP-PROTOTYPE";
            }
            else if( type.Equals(typeof(Entities.SoftwareSystems.InterfaceElements.ModeDeclaration)))
            {
                subName = "MODE-DECLARATION-REF";
                destContent = "MODE-DECLARATION";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.SoftwareSystem ) ) )
            {
                subName = "SOFTWARE-COMPOSITION-REF";
                destContent = "SOFTWARE-COMPOSITION";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType ) ) ||
                     type.IsSubclassOf( typeof( Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType ) ) )
            {
                subName = "VALUE-REF";

                Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType atomicSWC = 
                    sub as Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType;

                // The null check is on sub, but atomicSWC is null when sub is not an atomic
                // component type. In that case the property access throws.
                destContent = ( sub != null && atomicSWC.IsSensorActuator ) ? "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE" : "ATOMIC-SOFTWARE-COMPONENT-TYPE";

                if (SoftwareComponentExport.RecognizeAttribute(atomicSWC, "ServiceComponent"))
                {
                    destContent = "SERVICE-COMPONENT-TYPE";
                }
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.SoftwareComponent.CompositionType ) ) )
            {
                subName = "VALUE-REF";
                destContent = "COMPOSITION-TYPE";
            }
            else if( type.IsSubclassOf( typeof( Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue ) ) ||
                     type.IsSubclassOf( typeof( Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart ) ) )
            {
                subName = "COMPONENT-PROTOTYPE-REF";
                destContent = "COMPONENT-PROTOTYPE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Port.PortValue ) ) ||
                     type.IsSubclassOf( typeof( Entities.SoftwareSystems.Port.PortPart ) ) || 
                     type.IsSubclassOf( typeof( Entities.SoftwareSystems.Port.PortType ) ) )
            {
                // A port counts as provided when it has any sender, server or mode-sender
                // elements; otherwise it is written as a required port.
                if( sub is Entities.SoftwareSystems.Port.PortValue &&
                    ( ( sub as Entities.SoftwareSystems.Port.PortValue ).SenderValues.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortValue ).ServerValues.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortValue ).ModeSwitchSenderValues.Count > 0 )
                   ||
                    sub is Entities.SoftwareSystems.Port.PortPart &&
                    ( ( sub as Entities.SoftwareSystems.Port.PortPart ).Sender.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortPart ).Server.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortPart ).ModeSender.Count > 0)
                   ||
                    sub is Entities.SoftwareSystems.Port.PortType &&
                    ( ( sub as Entities.SoftwareSystems.Port.PortType ).Server.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortType ).Sender.Count > 0 ||
                      ( sub as Entities.SoftwareSystems.Port.PortType ).ModeSender.Count > 0 ) )
                {
                    subName = "P-PORT-PROTOTYPE-REF";
                    destContent = "P-PORT-PROTOTYPE";
                }
                else 
                {
                    subName = "R-PORT-PROTOTYPE-REF";
                    destContent = "R-PORT-PROTOTYPE";
                }
            }
            else if( type.IsSubclassOf( typeof( Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue ) ) ||
                type.IsSubclassOf( typeof( Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementType ) ) )
            {
                subName = "DATA-ELEMENT-PROTOTYPE-REF";
                destContent = "DATA-ELEMENT-PROTOTYPE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.InterfaceElements.OperationValue ) ) ||
                     type.Equals( typeof( Entities.SoftwareSystems.InterfaceElements.OperationType ) ) )
            {
                subName = "OPERATION-PROTOTYPE-REF";
                destContent = "OPERATION-PROTOTYPE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Implementation.ImplementationEntity ) ) )
            {
                subName = "COMPONENT-IMPLEMENTATION-REF";
                destContent = "IMPLEMENTATION";
            }
            else if( type.Equals( typeof( Entities.HardwareSystems.Ecu ) ) )
            {
                subName = "ECU-INSTANCE-REF";
                destContent = "ECU-INSTANCE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ) ) )
            {
                subName = "BEHAVIOR-REF";
                destContent = "INTERNAL-BEHAVIOR";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory ) ) )
            {
                subName = "PER-INSTANCE-MEMORY-REF";
                destContent = "PER-INSTANCE-MEMORY";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.Runnable ) ) )
            {
                subName = "RUNNABLE-REF";
                destContent = "RUNNABLE-ENTITY";
            }
            else if( type.Equals( typeof( Entities.HardwareSystems.HardwareSystem ) ) )
            {
                subName = "TOPOLOGY-TREF";
                destContent = "SYSTEM-TOPOLOGY-TYPE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Interface.ClientServerInterfaceType ) ) )
            {
                subName = "PROVIDED-INTERFACE-TREF";
                destContent = "CLIENT-SERVER-INTERFACE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType ) ) )
            {
                subName = "PROVIDED-INTERFACE-TREF";
                destContent = "SENDER-RECEIVER-INTERFACE";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "DATA-RECEIVE-ERROR-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "DATA-RECEIVED-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "MODE-SWITCH-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "OPERATION-INVOKED-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.TimingEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "TIMING-EVENT";
            }
            else if (type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "DATA-SEND-COMPLETED-EVENT";
            }
            else if (type.IsSubclassOf( typeof( Entities.EcuConfigurations.Core.EcuConfigurationContainer ) ) )
            {
                subName = "TYPE-TREF";
                destContent = "CONTAINER";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType ) ) )
            {
                subName = "PROVIDED-INTERFACE-TREF";
                destContent = "SENDER-RECEIVER-INTERFACE";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.Interface.ApplicationError ) ) )
            {
                subName = "POSSIBLE-ERROR-REF";
                destContent = "APPLICATION-ERROR";
            }
            else if( type.Equals( typeof( Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea ) ) )
            {
                subName = "EXCLUSIVE-AREA-REF";
                destContent = "EXCLUSIVE-AREA";
            }
            else if(type.Equals(typeof(Entities.SoftwareSystems.InternalBehaviour.InterRunnableVariable)))
            {
                subName = "INTER-RUNNABLE-VARIABLE";
                destContent = "INTER-RUNNABLE-VARIABLE";
            }
            else if(type.Equals(typeof(Entities.SoftwareSystems.InterfaceElements.DataElementPart)))
            {
                subName = "DATA-ELEMENT-PROTOTYPE-REF";
                destContent = "DATA-ELEMENT-PROTOTYPE";
            }
            else if(type.Equals(typeof(Entities.SoftwareSystems.InterfaceElements.OperationPart)))
            {
                subName = "OPERATION-PROTOTYPE-REF";
                destContent = "OPERATION-PROTOTYPE";
            }
            else if(type.Equals(typeof(Entities.SoftwareSystems.Implementation.ObjectFileSection)))
            {
                subName = "OBJECT-FILE-SECTION-REF";
                destContent = "OBJECT-FILE-SECTION";
            }
            else if (type.Equals(typeof(Entities.Systems.ARSystem)))
            {
                subName = "ECU-EXTRACT-REF";
                destContent = "SYSTEM";
            }
            else if (type.Equals(typeof(ModuleConfiguration)) || type.IsSubclassOf(typeof(ModuleConfiguration)))
            {
                subName = "MODULE-REF";
                destContent = "MODULE-CONFIGURATION";
            }
            else
            {
                // An unmapped type gets the placeholder "dummy" for both the element name and
                // DEST, so there is no exception and the output still has a value.
                subName = "dummy";
                destContent = "dummy";
            }
        }

        /// <summary>
        /// Exports a (object) reference
        /// </summary>
        /// <param name="contextNode">node to export to</param>
        /// <param name="part">part in value structure to take information from</param>
        /// <param name="elementName">target name in AR-xml</param>
        internal void ExportValueReference(XmlElement contextNode, Entities.EntityFoundation.TypedElements.EntityValue part, string elementName)
        {
            ExportReference(contextNode, part.GetType(), part, CreateValueReference(part), elementName);
        }


        /// <summary>
        /// Exports a (object) reference
        /// </summary>
        /// <param name="subNode">node to export to</param>
        /// <param name="target">target from in value structure</param>
        /// <param name="elementName">target name in AR-xml</param>
        internal void ExportReference(XmlElement subNode, Entities.EntityFoundation.Core.NamedObjectReference target, string elementName)
        {
            if (target != null && !target.IsEmpty)
            {
                if (target.CheckGetNamedTarget())
                {
                    ExportReference(subNode, target.TargetType, target.Target as Entities.EntityFoundation.Core.NamedEntity, 
                        CreateReference(target, true), elementName);
                }
                else
                {
                    ExportReference(subNode, target.TargetType, null, 
                        CreateReference(target, true), elementName);
                }
            }
        }

        /// <summary>
        /// Exports a (object) reference
        /// </summary>
        /// <param name="subNode">node to export to</param>
        /// <param name="target">target from in value structure</param>
        /// <param name="elementName">target name in AR-xml</param>
        internal void ExportReference(XmlElement subNode, Entities.EntityFoundation.Core.ObjectReference target, string elementName)
        {
            if (target != null && !target.IsEmpty && target.CheckGetTarget())
            {
                ExportReference(subNode, target.TargetType, target.Target as Entities.EntityFoundation.Core.NamedEntity,
                    CreateReference(target, true), elementName);
            }
        }

        /// <summary>
        /// Exports a NamedEntity reference
        /// </summary>
        /// <param name="subNode">node to export to</param>
        /// <param name="target">target from in value structure</param>
        /// <param name="elementName">target name in AR-xml</param>
        internal void ExportReference(XmlElement subNode, Entities.EntityFoundation.Core.NamedEntity target, string elementName)
        {
            if (target != null)
            {
                ExportReference(subNode, target.GetType(), target, CreateReference(target, true), elementName);
            }
        }

        /// <summary>
        /// Create an unique name in names
        /// </summary>
        /// <param name="parentNode">Node to check</param>
        /// <param name="name">name to check</param>
        /// <returns>Unique name</returns>
        internal static string CreateUniqueName(String name, XmlElement parentNode)
        {
            // The loop tries name, name1, name2, and so on until no child carries that SHORT-NAME.
            // For example, if "Val" and "Val1" both exist, the result is "Val2".
            XmlNode childNode = parentNode.SelectSingleNode("*[SHORT-NAME=\"" + name + "\"]");
            int number = 0;
            while (childNode != null)
            {
                number++;
                childNode = parentNode.SelectSingleNode("*[SHORT-NAME=\"" + name + number.ToString() + "\"]");
            }

            // If the first lookup found nothing, number stays 0 and the name is returned unchanged
            // with no suffix.
            if (number == 0)
            {
                return name;
            }

            return name + number.ToString();
        }

        /// <summary>
        /// Returns the correct data type tag
        /// </summary>
        /// <param name="dataType">datatype for the DEST tag</param>
        /// <param name="ignoreArray">array is expanded</param>
        /// <returns></returns>
        internal static string GetDestForDataType(Entities.SoftwareSystems.Datatype.DataType dataType, bool ignoreArray)
        {
            // Raw base types map to an opaque type unless arrays are being expanded. A width
            // greater than 1 makes an array, except for strings with an encoding, which stay a
            // single string type.
            if (ignoreArray == false && dataType.BaseType == Entities.SoftwareSystems.Datatype.BaseTypeEnum.BaseTypeOpaque)
            {
                return "OPAQUE-TYPE";
            }

            if (ignoreArray == false && dataType.ArrayWidth != null && dataType.ArrayWidth.Value > 1)
            {
                if (dataType.BaseType == Entities.SoftwareSystems.Datatype.BaseTypeEnum.String || dataType.BaseType == Entities.SoftwareSystems.Datatype.BaseTypeEnum.String_UTF8)
                {// String for fixed dimension 1
                    if (string.IsNullOrEmpty(dataType.Encoding) == false)
                    {
                        return "STRING-TYPE";
                    }                    
                }
                return "ARRAY-TYPE";
            }

            switch (dataType.BaseType)
            {
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.boolean:
                    return "BOOLEAN-TYPE";
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.float32:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.float64:
                    return "REAL-TYPE";
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint8:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint16:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint32:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint8:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint16:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint32:
                    return "INTEGER-TYPE";
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.String_UTF8:
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.String:
                    // Strings without an encoding are exported as integer types.
                    if (string.IsNullOrEmpty(dataType.Encoding) == false)
                    {
                        return "CHAR-TYPE";
                    }
                    return "INTEGER-TYPE";
                case Entities.SoftwareSystems.Datatype.BaseTypeEnum.structure:
                    return "RECORD-TYPE";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Create an Xml element in a parent node and order these elements alphabetically
        /// </summary>
        /// <param name="parentNode">ParentNode to search</param>
        /// <param name="elementName">name of the element to add</param>
        /// <param name="shortName">sorted by short name</param>
        /// <returns>the new node</returns>
        internal static XmlElement CreateAndOrderXmlElement(XmlNode parentNode, string elementName, string shortName)
        {
            XmlElement createdNode = parentNode.OwnerDocument.CreateElement(elementName);

            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                if (elementName.CompareTo(childNode.LocalName) == 0)
                {
                    // Sort bv shortName also
                    XmlNode xmlShortName = childNode.SelectSingleNode("SHORT-NAME");
                    // The new node goes before the first sibling of the same element name whose
                    // SHORT-NAME sorts after shortName, so same-named elements stay ordered by
                    // short name. Every sibling with this element name must have a SHORT-NAME
                    // child, or the lookup yields null and this line throws.
                    if (xmlShortName.InnerText.CompareTo(shortName) > 0)
                    {
                        parentNode.InsertBefore(createdNode, childNode);
                        return createdNode;
                    }
                    continue;
                }

                // CompareTo returns negative numbers too
                if (elementName.CompareTo(childNode.LocalName) < 0)
                {
                    parentNode.InsertBefore(createdNode, childNode);
                    return createdNode;
                }
            }

            // Add at the end
            parentNode.AppendChild(createdNode);
            return createdNode;
        }

        /// <summary>
        /// Find out whether an entity is Autosar Structure element.
        /// Autosar Structure element means it can be an Autosar container or an element in it
        /// </summary>
        /// <param name="entity">entity to check</param>
        /// <returns>false if it is an Autosar Structure element, true if it is an explicit SD structure element</returns>
        private static bool NonAutosarStructureElement(Entities.EntityFoundation.Core.HierarchicallyEntity entity)
        {
            return (entity is Entities.SoftwareSystems.Port.PortPart) ||
                   (entity is Entities.SoftwareSystems.Interface.InterfacePart) ||
                   (entity is Entities.SoftwareSystems.InterfaceElements.DataElementPart) ||
                   (entity is Entities.SoftwareSystems.InterfaceElements.OperationPart) ||
                   (entity is Entities.EcuConfigurations.EcuConfiguration) ||
                   (entity is Entities.SoftwareSystems.InterfaceElements.EventMessagePart);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Call clear for all subparts 
        /// </summary>
        private void Clear()
        {
            alreadyExported.Clear();
            swSystemExport.DataTypeExport.Clear();
            swSystemExport.InternalBehaviorExport.Clear();            
        }

        /// <summary>
        /// Create main package
        /// </summary>
        /// <param name="mainTargetPackage">main package name</param>
        /// <param name="root">root node</param>
        /// <returns></returns>
        private XmlElement CreateMainPackage(string mainTargetPackage, XmlNode root)
        {
            if (mainTargetPackage == null || root == null)
            {
                return null;
            }

            XmlElement mainPackageNode = Common.CreateXmlElement(root as XmlElement, "AR-PACKAGE", string.Empty);
            if (DoExportUuid)
            {
                // The main package has no model entity behind it, so it gets a fresh random UUID,
                // which differs between exports.
                Common.CreateAttribute(mainPackageNode, "UUID", System.Guid.NewGuid().ToString());
            }

            Common.CreateXmlElement( mainPackageNode, "SHORT-NAME", mainTargetPackage );
            Common.CreateXmlElement( mainPackageNode, "ELEMENTS", string.Empty );
            // This returns the ELEMENTS child, not the AR-PACKAGE itself, because callers add
            // exported elements to it directly.
            return mainPackageNode.LastChild as XmlElement;
        }

        /// <summary>
        /// Create or get package
        /// </summary>
        /// <param name="package">package to create</param>
        /// <param name="root">root node</param>
        /// <returns>package node</returns>
        private XmlElement CreateOrGetPackage(Entities.EntityFoundation.Core.Package package, XmlNode root)
        {
            // Check if package already exists
            XmlElement node = SearchPackage(package, root);
            if (node != null)
            {
                return node;
            }
            else
            {
                // A new package is inserted in sorted position. SUB-PACKAGES is created only when
                // the model package actually has subpackages.
                node = BasicsExport.CreateAndOrderXmlElement(root as XmlElement, "AR-PACKAGE", package.Name);
                ExportNamedEntity(package, node);
                Common.CreateXmlElement(node, "ELEMENTS", string.Empty);
                if (package.SubPackages.Count > 0)
                {
                    Common.CreateXmlElement(node, "SUB-PACKAGES", string.Empty);
                }
            }
            return node;
        }

        /// <summary>
        ///  Search node in root
        /// </summary>
        /// <param name="package">package to search</param>
        /// <param name="root">node to search</param>
        /// <returns>package node if found</returns>
        private XmlElement SearchPackage(Entities.EntityFoundation.Core.Package package, XmlNode root)
        {
            // The lookup is by SHORT-NAME among direct AR-PACKAGE children, so two packages with
            // the same name under one parent are merged into a single node.
            return root.SelectSingleNode("AR-PACKAGE[SHORT-NAME=\"" + package.Name +
                                            "\"]") as XmlElement;
        }

        /// <summary>
        /// StartUp method to export each kind of supported entity in a generic way
        /// </summary>
        /// <param name="entityToExport">entity to export</param>
        private void StartExportConversion( Entities.EntityFoundation.Core.EntityBase entityToExport )
        {
            if( entityToExport == null )
            {
                // type can not be detected
                return;
            }

            // These checks are not exclusive, so an entity that matches several types is passed to
            // each matching exporter in turn.
            if( entityToExport is Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType )
            {
                // Adapter components are handled by their own exporter, even though they are also
                // atomic component types.
                if( entityToExport is Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType )
                {
                    swSystemExport.SoftwareComponentExport.ExportAdapterSoftwareComponentType( 
                        entityToExport as Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType );
                }
                else
                {
                    swSystemExport.SoftwareComponentExport.ExportAtomicSoftwareComponentType( 
                        entityToExport as Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType );
                }
            }

            if( entityToExport is Entities.SoftwareSystems.SoftwareComponent.CompositionType )
            {
                swSystemExport.SoftwareComponentExport.ExportCompositionType( 
                    entityToExport as Entities.SoftwareSystems.SoftwareComponent.CompositionType );
            }

            if (entityToExport is Entities.SoftwareSystems.SoftwareSystem)
            {
                swSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue(
                    (entityToExport as Entities.SoftwareSystems.SoftwareSystem).TopLevelCompositionValue);
            }

            if (entityToExport is Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue)
            {
                swSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue(
                    entityToExport as Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue);
            }

            if( entityToExport is Entities.SoftwareSystems.Datatype.DataType )
            {
                swSystemExport.DataTypeExport.ExportDataType( 
                    entityToExport as Entities.SoftwareSystems.Datatype.DataType );
            }

            if( entityToExport is Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity )
            {
                swSystemExport.InternalBehaviorExport.ExportInternalBehaviourType( 
                    entityToExport as Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity );
            }
            if (entityToExport is Entities.SoftwareSystems.Implementation.ImplementationEntity)
            {
                swSystemExport.ImplementationExport.ExportImplementation(
                    entityToExport as Entities.SoftwareSystems.Implementation.ImplementationEntity);
            }
            if( entityToExport is Entities.EcuConfigurations.EcuConfiguration )
            {
                ecuSystemExport.ExportEcuSystem(
                    entityToExport as Entities.EcuConfigurations.EcuConfiguration );
            }
            if( entityToExport is Entities.SoftwareSystems.Datatype.ScalingType )
            {
                swSystemExport.CompuMethodExport.ExportCompuMethod(
                    entityToExport as Entities.SoftwareSystems.Datatype.ScalingType, null );
            }
            if( entityToExport is Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType )
            {
                swSystemExport.InterfaceExport.ExportSenderReceiverInterface(
                    entityToExport as Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType );
            }
            if( entityToExport is Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue )
            {
                swSystemExport.InterfaceExport.ExportSenderReceiverInterfaceValue(
                    entityToExport as Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue );
            }
            if( entityToExport is Entities.SoftwareSystems.Interface.ClientServerInterfaceType )
            {
                swSystemExport.InterfaceExport.ExportClientServerInterface(
                    entityToExport as Entities.SoftwareSystems.Interface.ClientServerInterfaceType );
            }
            if( entityToExport is Entities.SoftwareSystems.Interface.ClientServerInterfaceValue )
            {
                swSystemExport.InterfaceExport.ExportClientServerInterfaceValue(
                    entityToExport as Entities.SoftwareSystems.Interface.ClientServerInterfaceValue );
            }            
            if( entityToExport is Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType )
            {
                swSystemExport.InterfaceExport.ExportModeSwitchInterfaceType(
                entityToExport as Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType );
            }
            if( entityToExport is Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue)
            {
                swSystemExport.InterfaceExport.ExportModeSwitchInterfaceValue(
                    entityToExport as Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue );
            }
            if( entityToExport is Entities.Systems.ARSystem )
            {
                systemExport.ExportSystem( entityToExport as Entities.Systems.ARSystem );                
            }
            if( entityToExport is Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType )
            {
                swSystemExport.InterfaceElementsExport.ExportModeDeclarationGroup( entityToExport as Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType );
            }
            if (entityToExport is ModuleConfiguration)
            {
                ecuSystemExport.ExportModuleEntry(entityToExport as ModuleConfiguration);
            }
            if (entityToExport is Entities.Projects.LibraryFolder)
            {
                ExportLibraryFolder(entityToExport as Entities.Projects.LibraryFolder);
            }
            if (entityToExport is Entities.Topology.CommunicationClusterValue)
            {
                systemExport.TopologyExport.ClusterExport.ExportCluster(entityToExport as Entities.Topology.CommunicationClusterValue);
            }
        }

        /// <summary>
        /// Export library folder
        /// </summary>
        /// <param name="entity">folder to export</param>
        private void ExportLibraryFolder(Entities.Projects.LibraryFolder entity)
        {
            // export all SWC
            foreach (Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType swc in entity.AdapterSoftwareComponentTypes)
            {
                swSystemExport.SoftwareComponentExport.ExportAdapterSoftwareComponentType(swc);
            }

            foreach (Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType swc in entity.AtomicSoftwareComponentTypes)
            {
                swSystemExport.SoftwareComponentExport.ExportAtomicSoftwareComponentType(swc);
            }

            // Child folders are exported after the components of this folder and before its
            // interfaces and types, so nested content appears in that order.
            foreach (Entities.Projects.LibraryFolder folder in entity.ChildLibraryFolders)
            {
                ExportLibraryFolder(folder);
            }

            foreach (Entities.SoftwareSystems.Interface.ClientServerInterfaceType cs in entity.ClientServerInterfaceTypes)
            {
                swSystemExport.InterfaceExport.ExportClientServerInterface(cs);
            }
                
            foreach (Entities.SoftwareSystems.SoftwareComponent.CompositionType sc in entity.CompositionTypes)
            {
                swSystemExport.SoftwareComponentExport.ExportCompositionType(sc);
            }
            foreach( Entities.SoftwareSystems.Datatype.DataType dt in entity.DataTypes )
            {
                swSystemExport.DataTypeExport.ExportDataType( dt );
            }
            foreach (Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType mdg in entity.ModeDeclarationGroupTypes)
            {
                swSystemExport.InterfaceElementsExport.ExportModeDeclarationGroup( mdg );
            }
            foreach (Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType ms in entity.ModeSwitchInterfaceTypes)
            {
                swSystemExport.InterfaceExport.ExportModeSwitchInterfaceType(ms);
            }
            foreach( Entities.SoftwareSystems.Datatype.ScalingType sca in entity.ScalingTypes )
            {
                swSystemExport.CompuMethodExport.ExportCompuMethod(sca, null);
            }
            foreach( Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType sr in entity.SenderReceiverInterfaceTypes )
            {
                swSystemExport.InterfaceExport.ExportSenderReceiverInterface(sr);
            }
        }

        /// <summary>
        /// Create root node of xml structure
        /// </summary>
        /// <param name="xmlDocument">document to create root in</param>
        /// <returns>root node</returns>
        private XmlElement CreateXmlRoot(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
            {
                return null;
            }

            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", 
                "UTF-8", null));
            xmlDocument.AppendChild(xmlDocument.CreateComment(
                "Created with SystemDesk 1.1.1"));
            // Create root node
            XmlElement node = xmlDocument.CreateElement("AUTOSAR");
            if (parent.Use212Schema)
            {
                Common.CreateAttribute(node, "xmlns", "http://autosar.org/2.1.2");
            }
            else
            {
                Common.CreateAttribute(node, "xmlns", "http://autosar.org/2.1.4");        
            }
            Common.CreateAttribute(node, "xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            // The schemaLocation attribute is created in the XML Schema instance namespace, so it
            // is written with the xsi prefix.
            XmlAttribute schemaLocation = xmlDocument.CreateAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            if (parent.Use212Schema)
            {
                schemaLocation.InnerText = "http://autosar.org/2.1.2 autosar.xsd";
            }
            else
            {
                schemaLocation.InnerText = "http://autosar.org/2.1.4 autosar.xsd";
            }
            node.Attributes.Append(schemaLocation);
            xmlDocument.AppendChild(node);
            
            // Create top level package
            XmlElement packages = xmlDocument.CreateElement("TOP-LEVEL-PACKAGES");
            node.AppendChild(packages);

            return packages;
        }

        /// <summary>
        /// Create complete reference
        /// </summary>
        /// <param name="node">node to export to</param>  
        /// <param name="type">type of the assignment (e.g. referenced entity?)</param> 
        /// <param name="target">target of the assignment (e.g. referencedEntity)</param>  
        /// <param name="referenceString">name of the assignment (e.g. referencedEntity.Path)</param>  
        /// <param name="elementName">name of the element in the xml(e.g. TYPE-REF)</param>  
        private static void ExportReference(XmlElement node, Type type, Entities.EntityFoundation.Core.Identifiable target, string referenceString, string elementName)
        {
            // An empty reference string means the target could not be resolved, so no element is
            // written at all.
            if( type == null || string.IsNullOrEmpty( referenceString ) )
            {
                return;
            }
            XmlElement refNode = Common.CreateXmlElement( node, elementName, referenceString );

            string subName, destContent;

            GetReferenceNamesByType( type, target, out subName, out destContent );
            Common.CreateAttribute( refNode, "DEST", destContent );
        }

        /// <summary>
        /// Creates the mapping between interfacePart and interfaceValue
        /// 
        /// Optimization --- Optimize to release from iterating all interfacevalues to find current interface value
        /// </summary>
        /// <param name="groupInfo">the export information instance</param>
        private void GatherValueMappings( ExportGroupInformation groupInfo )
        {
            foreach( Entities.EntityFoundation.Core.EntityBase entityBase in groupInfo.EntityList )
            {
                if( entityBase is Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue )
                {
                    GatherValueMappings(
                        entityBase as Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue, mapType2Value );
                }

                if( entityBase is Entities.SoftwareSystems.SoftwareSystem )
                {
                    GatherValueMappings(
                        ( entityBase as Entities.SoftwareSystems.SoftwareSystem ).TopLevelCompositionValue, mapType2Value );
                }

                if( entityBase is Entities.Systems.ARSystem )
                {
                    Entities.Systems.ARSystem system = entityBase as Entities.Systems.ARSystem;

                    if( system.SoftwareSystem.CheckGetTarget() )
                    {
                        GatherValueMappings(system.SoftwareSystemTarget.TopLevelCompositionValue, mapType2Value);
                    }
                }
            }
        }

        private static void GatherValueMappings(Entities.SoftwareSystems.SoftwareSystemEntityValue value,
            Dictionary<InterfacePart, ValueStruct> map)
        {
            if (value is Entities.SoftwareSystems.Port.PortValue ||
                value is Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue ||
                value is Entities.SoftwareSystems.Interface.InterfaceValue)
            {
                // forward the structure search
                foreach (Entities.SoftwareSystems.SoftwareSystemEntityValue entityValue in value.Values)
                {
                    if (entityValue is InterfaceValue && entityValue.EntityPart.CheckGetTarget())
                    {
                        // store value at map if we have an external (sub)structure with InterfaceValues
                        ValueStruct structure = null;
                        // Each interface part keeps a list of its interface values without
                        // duplicates. The first value found creates the entry for that part.
                        if (map.TryGetValue(entityValue.EntityPartTarget as InterfacePart, out structure))
                        {
                            if (!structure.valueList.Contains(entityValue as InterfaceValue))
                            {
                                structure.valueList.Add(entityValue as InterfaceValue);
                            }
                        }
                        else
                        {
                            structure = new ValueStruct();
                            structure.valueList.Add(entityValue as InterfaceValue);
                            map.Add(entityValue.EntityPartTarget as InterfacePart, structure);
                        }
                    }
                    else
                    {
                        // Any value that is not a resolvable interface value makes the method walk
                        // all sibling values again. That causes repeated passes over the same
                        // children, but the duplicate check above keeps the map correct.
                        foreach (Entities.SoftwareSystems.SoftwareSystemEntityValue valueEntity in value.Values)
                        {
                            GatherValueMappings( valueEntity, map );
                        }
                    }
                    
                }
            }
        }
        #endregion
    }
}
