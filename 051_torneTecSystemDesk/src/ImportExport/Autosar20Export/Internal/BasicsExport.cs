/*
 * Turns SystemDesk model entities into an AUTOSAR XML document and saves it to a file. ExportGroup
 * builds a fresh document and its TOP-LEVEL-PACKAGES root. It passes each requested entity, by its
 * runtime type, to the software-system, ECU and system sub-exporters, then saves the file and
 * resets the per-run state. The sub-exporters call back into this class to find or create package
 * nodes, write SHORT-NAME, DESC and UUID data, build reference paths and context references, and
 * share constant specifications. State is shared across one run: the root node, the lazily built
 * main package node and the dictionary of already exported identifiables. All of these assume
 * CreateXmlRoot has already set xmlRootNode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using torneTec.Common.MessageHandler;
using TargetEntity = torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase;
using Identifiable = torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable;
using PackageElement = torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity;
using Package = torneTec.SystemDesk.Entities.EntityFoundation.Core.Package;
using NamedEntity = torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity;
using AdapterSoftwareComponentType = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType;
using AtomicSoftwareComponentType = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType;
using DataElementType = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementType;
using SoftwareComponentValue = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue;
using ClientServerInterfaceType = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType;
using LibraryFolder = torneTec.SystemDesk.Entities.Projects.LibraryFolder;
using CompositionType = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType;
using DataType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;
using ModeDeclarationGroupType = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType;
using ModeSwitchInterfaceType = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType;
using ScalingType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType;
using SenderReceiverInterfaceType = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType;
using SwSystemEntity = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;
using EcuConfiguration = torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration;
using ModuleConfiguration = torneTec.SystemDesk.Entities.EcuConfigurations.ModuleConfiguration;
using ARSystem = torneTec.SystemDesk.Entities.Systems.ARSystem;
using OperationType = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType;
using EventMessageType = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageType;
using PortValue = torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue;
using InterfaceElementValue = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementValue;
using IIdentifiable = torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable;
using HierarchicallyNamedEntity = torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity;
using Interface=torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using InterfaceType = torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.ImportExport.Autosar20Export.Internal;
using StringAttribute = torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.StringAttribute;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.Autosar20Export.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Class lists the main exporter methods and implements the parts which are
    /// directly located under the main node like all the generated elements which
    /// merges the generic specification of AUTOSAR and the torneTec specific extension
    /// </summary>
    public class BasicsExport : torneTec.SystemDesk.ImportExportBasics.ExportConverterBase
    {
        #region members

        internal const string AutosarPath = "/autosar";

        /// <summary>
        /// Plugin that supplies the run settings: interactive mode, validation, main target
        /// package, UUID flag, project root and the child and referenced export switches.
        /// </summary>
        private AutosarExportPlugin parent;
        private SwSystemExport swSystemExport;
        /// <summary>
        /// ELEMENTS node of the default package, built on first use by MainPackageNode and reset to
        /// null at the start of each ExportGroup.
        /// </summary>
        private XmlElement mainPackageNode;
        /// <summary>
        /// TOP-LEVEL-PACKAGES element of the document being built; set by ExportGroup and set back
        /// to null in its finally block.
        /// </summary>
        private XmlElement xmlRootNode;
        private EcuSystemExport ecuSystemExport;
        private SystemExport systemExport;
        /// <summary>
        /// Read only by CreateMainPackage; ExportIdentifiable reads the plugin's own DoExportUuid
        /// flag instead.
        /// </summary>
        private bool doExportUuid;
        /// <summary>
        /// Identifiables already written in this run, keyed by Id; filled by CheckAlreadyExported
        /// and emptied by Clear after every group.
        /// </summary>
        private Dictionary<Guid, Identifiable> alreadyExported = new Dictionary<Guid, Identifiable>();

        /// <summary>
        /// One instance serves many exports; each sub-exporter gets this instance so it can reach
        /// the shared document state and helpers.
        /// </summary>
        public BasicsExport(AutosarExportPlugin parent)
        {
            this.parent = parent;
            this.swSystemExport = new SwSystemExport(this);
            this.ecuSystemExport = new EcuSystemExport(this);
            this.systemExport = new SystemExport(this);
        }

        /// <summary>
        /// Wraps the single entity in a one-entry group and returns the group export's result.
        /// </summary>
        public override bool DoExport(TargetEntity entityToExport, string fileName)
        {
            torneTec.SystemDesk.ImportExportBasics.ExportGroupInformation exportGroupInformation =
                new torneTec.SystemDesk.ImportExportBasics.ExportGroupInformation(fileName);
            exportGroupInformation.EntityList.Add(entityToExport);
            return ExportGroup(exportGroupInformation, fileName);
        }

        /// <summary>
        /// Returns false when a non-interactive name collision is cancelled or the file cannot be
        /// written; exceptions from entity conversion propagate after the finally block has cleaned
        /// up.
        /// </summary>
        public override bool ExportGroup(torneTec.SystemDesk.ImportExportBasics.ExportGroupInformation groupInfo, string fileName)
        {
            // In non-interactive mode a failed name-collision check stops the export before any
            // XML is built. The message defaults to Cancel, which ends the export as failed; as in
            // the dialog, OK goes on with the export.
            if ((!parent.Interactive) && (!parent.PreValidate.ValidateNameCollisions(groupInfo)))
            {
                IMessage messageId = MessageForwarder.Submit(new FinalNameCollisionMessage());
                messageId.DefaultButton = DialogResultCode.Cancel;
                if (MessageForwarder.DisplayMessage(messageId) == DialogResultCode.Cancel) return false;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // The root must exist before any entity is converted, because package lookups and the
            // main package are built under xmlRootNode.
            xmlRootNode = CreateXmlRoot(xmlDocument);
            // Forces a new main package in this document instead of reusing a node that belongs to
            // the previous run's document.
            this.mainPackageNode = null;
            try
            {
                // export entities
                foreach (TargetEntity entity in groupInfo.EntityList)
                {
                    // An entity can match several type checks and is then written by each matching
                    // exporter.
                    StartExportConversion(entity);
                }
                // save to expected file; a file that cannot be written is reported and fails the export
                try
                {
                    xmlDocument.Save(fileName);
                }
                catch (Exception e)
                {
                    MessageForwarder.SubmitDisplay(new FileWriteErrorMessage(e.Message), parent.RootMessage);
                    return false;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged; the finally block below still runs first.
                throw;
            }
            finally
            {
                // Runs on success, on a write failure and on an exception, so entries for already
                // exported entities never carry over into the next file.
                Clear();
                this.xmlRootNode = null;
                // Persists the application settings after every run, failed ones included.
                Settings.Default.Save();
            }
            return true;
        }
        #endregion

        #region methods

        /// <summary>
        /// Empties the duplicate-check dictionary and whatever the data type and internal behaviour
        /// exporters hold between calls, through their own Clear methods.
        /// </summary>
        private void Clear()
        {
            this.alreadyExported.Clear();
            this.swSystemExport.DataTypeExport.Clear();
            this.swSystemExport.InternalBehaviorExport.Clear();                
        }


        /// <summary>
        /// Returns the ELEMENTS child of the new AR-PACKAGE, not the package itself, because
        /// callers add elements there directly. Returns null when either the package name or the
        /// root is missing. The UUID is a new Guid on each run, whereas entity UUIDs come from
        /// entity Ids.
        /// </summary>
        private XmlElement CreateMainPackage(string mainTargetPackage, XmlNode root)
        {
            if (mainTargetPackage == null || root == null)
            {
                return null;
            }

            XmlElement packageNode = Common.CreateXmlElement(root as XmlElement, "AR-PACKAGE", String.Empty);
            if (this.DoExportUuid)
            {
                Common.CreateAttribute(packageNode, "UUID", Guid.NewGuid().ToString());
            }

            Common.CreateXmlElement(packageNode, "SHORT-NAME", mainTargetPackage);
            Common.CreateXmlElement(packageNode, "ELEMENTS", String.Empty);
            return packageNode.LastChild as XmlElement;
        }

        /// <summary>
        /// Reuses an AR-PACKAGE with the same SHORT-NAME directly under root when there is one.
        /// Otherwise it writes the package's name and identifiable data, then an empty ELEMENTS,
        /// and adds SUB-PACKAGES only when the model package has sub-packages. Unlike
        /// CreateMainPackage, it returns the AR-PACKAGE element.
        /// </summary>
        private XmlElement CreateOrGetPackage(Package package, XmlNode root)
        {
            XmlElement packageNode = this.SearchPackage(package, root);
            if (packageNode != null)
            {
                return packageNode;
            }

            packageNode = Common.CreateXmlElement(root as XmlElement, "AR-PACKAGE", String.Empty);
            this.ExportNamedEntity(package as NamedEntity, packageNode);
            Common.CreateXmlElement(packageNode, "ELEMENTS", String.Empty);
            if (package.SubPackages.Count > 0)
            {
                Common.CreateXmlElement(packageNode, "SUB-PACKAGES", String.Empty);

            }
            return packageNode;
        }

        /// <summary>
        /// XPath that matches only direct AR-PACKAGE children of root whose SHORT-NAME text equals
        /// the package name.
        /// </summary>
        private XmlElement SearchPackage(Package package, XmlNode root)
        {
            return
                 root.SelectSingleNode("AR-PACKAGE[SHORT-NAME=\""
                    + package.Name + "\"]")
                    as XmlElement;

        }

        public SwSystemExport SwSystemExport
        {
            get
            {
                return this.swSystemExport;
            }
        }

        public EcuSystemExport EcuSystemExport
        {
            get
            {
                return this.ecuSystemExport;
            }
        }

        /// <summary>
        /// The checks are separate ifs, not else-ifs, so the dispatch order below is also the write
        /// order for an entity that matches several types. Null is ignored.
        /// </summary>
        private void StartExportConversion(TargetEntity entityToExport)
        {
            if (entityToExport == null) 
            {
                return;
            }

            if (entityToExport is AtomicSoftwareComponentType)
            {
                // An adapter is only recognised when it also is an AtomicSoftwareComponentType,
                // and it then goes to the adapter export instead of the atomic one.
                if (entityToExport is AdapterSoftwareComponentType)
                {
                    this.swSystemExport.SoftwareComponentExport.ExportAdapterSoftwareComponentType(entityToExport as AdapterSoftwareComponentType);
                }
                else
                {
                    this.swSystemExport.SoftwareComponentExport.ExportAtomicSoftwareComponentType(entityToExport as AtomicSoftwareComponentType);
                }
            }

            if (entityToExport is CompositionType)
            {
                this.swSystemExport.SoftwareComponentExport.ExportCompositionType(entityToExport as CompositionType);
            }

            if (entityToExport is SwSystemEntity)
            {
                // A software system is exported through its top-level composition value, not as an
                // element of its own.
                this.swSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue((entityToExport as SwSystemEntity).TopLevelCompositionValue);
            }

            if (entityToExport is SoftwareComponentValue)
            {
                this.swSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue(entityToExport as SoftwareComponentValue);
            }

            if (entityToExport is DataType)
            {
                this.swSystemExport.DataTypeExport.ExportDataType(entityToExport as DataType);
            }

            if (entityToExport is InternalBehaviourEntity)
            {
                this.swSystemExport.InternalBehaviorExport.ExportInternalBehaviourType(entityToExport as InternalBehaviourEntity);
            }

            if (entityToExport is ImplementationEntity)
            {
                this.swSystemExport.ImplementationExport.ExportImplementation(entityToExport as ImplementationEntity);
            }

            if (entityToExport is EcuConfiguration)
            {
                this.ecuSystemExport.ExportEcuSystem(entityToExport as EcuConfiguration);
            }

            if (entityToExport is ScalingType)
            {
                // A scaling given directly is exported with null as the second argument.
                this.swSystemExport.CompuMethodExport.ExportCompuMethod(entityToExport as ScalingType, null);
            }

            if (entityToExport is SenderReceiverInterfaceType)
            {
                this.swSystemExport.InterfaceExport.ExportSenderReceiverInterface(entityToExport as SenderReceiverInterfaceType);
            }

            if (entityToExport is SenderReceiverInterfaceValue)
            {
                this.swSystemExport.InterfaceExport.ExportSenderReceiverInterfaceValue(entityToExport as SenderReceiverInterfaceValue);
            }

            if (entityToExport is ClientServerInterfaceType)
            {
                this.swSystemExport.InterfaceExport.ExportClientServerInterface(entityToExport as ClientServerInterfaceType);
            }

            if (entityToExport is ClientServerInterfaceValue)
            {
                this.swSystemExport.InterfaceExport.ExportClientServerInterfaceValue(entityToExport as ClientServerInterfaceValue);
            }

            if (entityToExport is ModeSwitchInterfaceType)
            {
                this.swSystemExport.InterfaceExport.ExportModeSwitchInterfaceType(entityToExport as ModeSwitchInterfaceType);
            }

            if (entityToExport is ModeSwitchInterfaceValue)
            {
                this.swSystemExport.InterfaceExport.ExportModeSwitchInterfaceValue(entityToExport as ModeSwitchInterfaceValue);
            }

            if (entityToExport is ARSystem)
            {
                this.systemExport.ExportSystem(entityToExport as ARSystem);
            }

            if (entityToExport is ModeDeclarationGroupType)
            {
                this.swSystemExport.InterfaceElementsExport.ExportModeDeclarationGroup(entityToExport as ModeDeclarationGroupType);
            }

            if (entityToExport is ModuleConfiguration)
            {
                this.ecuSystemExport.ExportModuleEntry(entityToExport as ModuleConfiguration);
            }

            if (entityToExport is LibraryFolder)
            {
                // Recurses through nested library folders via ExportLibraryFolder.
                this.ExportLibraryFolder(entityToExport as LibraryFolder);
            }
        }

        /// <summary>
        /// Exports the folder's contents one category at a time. Child folders are handled
        /// depth-first after the atomic component types and before the client-server interfaces. So
        /// a nested folder's whole content is written before the parent's remaining categories. Any
        /// duplicate suppression is left to the sub-exporters.
        /// </summary>
        private void ExportLibraryFolder(LibraryFolder entity)
        {

            foreach (AdapterSoftwareComponentType adapterSoftwareComponentType in entity.AdapterSoftwareComponentTypes)
            {
                this.swSystemExport.SoftwareComponentExport.ExportAdapterSoftwareComponentType(adapterSoftwareComponentType);
            }

            foreach (AtomicSoftwareComponentType atomicSoftwareComponentType in entity.AtomicSoftwareComponentTypes)
            {
                this.swSystemExport.SoftwareComponentExport.ExportAtomicSoftwareComponentType(atomicSoftwareComponentType);
            }

            foreach (LibraryFolder childLibrary in entity.ChildLibraryFolders)
            {
                this.ExportLibraryFolder(childLibrary);
            }

            foreach (ClientServerInterfaceType clientSeverInterfaceType in entity.ClientServerInterfaceTypes)
            {
                this.swSystemExport.InterfaceExport.ExportClientServerInterface(clientSeverInterfaceType);
            }

            foreach (CompositionType compositionType in entity.CompositionTypes)
            {
                this.swSystemExport.SoftwareComponentExport.ExportCompositionType(compositionType);
            }

            foreach (DataType dataType in entity.DataTypes)
            {
                this.swSystemExport.DataTypeExport.ExportDataType(dataType);
            }

            foreach (ModeDeclarationGroupType modeDeclarationGroup in entity.ModeDeclarationGroupTypes)
            {
                this.swSystemExport.InterfaceElementsExport.ExportModeDeclarationGroup(modeDeclarationGroup);
            }

            foreach (ModeSwitchInterfaceType modeSwitchInterfaceType in entity.ModeSwitchInterfaceTypes)
            {
                this.swSystemExport.InterfaceExport.ExportModeSwitchInterfaceType(modeSwitchInterfaceType);
            }

            foreach (ScalingType scalingType in entity.ScalingTypes)
            {
                this.swSystemExport.CompuMethodExport.ExportCompuMethod(scalingType, null);
            }

            foreach (SenderReceiverInterfaceType senderReceiver in entity.SenderReceiverInterfaceTypes)
            {
                this.swSystemExport.InterfaceExport.ExportSenderReceiverInterface(senderReceiver);
            }
        }

        /// <summary>
        /// Adds the XML declaration, a comment and the AUTOSAR root with its namespace and schema
        /// location attributes. It returns the TOP-LEVEL-PACKAGES element, which ExportGroup keeps
        /// as xmlRootNode. Returns null for a null document.
        /// </summary>
        private XmlElement CreateXmlRoot(XmlDocument xmlDocument)
        {
            if (xmlDocument == null)
            {
                return null;
            }

            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null));
            xmlDocument.AppendChild(xmlDocument.CreateComment("Created with SystemDesk 1.1.1, AUTOSAR 2.0 SP2"));
            XmlElement rootElement = xmlDocument.CreateElement("AUTOSAR");

            Common.CreateAttribute(rootElement, "xmlns", "http://autosar.org");
            Common.CreateAttribute(rootElement, "xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            // Created with the XML Schema instance namespace URI, not as a plain name, so the
            // attribute is bound to that namespace.
            XmlAttribute attribute = xmlDocument.CreateAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            attribute.InnerText = "http://autosar.org autosar.xsd";
            rootElement.Attributes.Append(attribute);
            xmlDocument.AppendChild(rootElement);
            XmlElement packages = xmlDocument.CreateElement("TOP-LEVEL-PACKAGES");
            rootElement.AppendChild(packages);
            return packages;
        }

        /// <summary>
        /// Builds the default package under xmlRootNode on first access and returns its ELEMENTS
        /// node. While xmlRootNode or the plugin's MainTargetPackage is null, it returns null and
        /// tries again on the next access.
        /// </summary>
        public XmlElement MainPackageNode
        {
            get
            {
                if (this.mainPackageNode == null)
                {
                    this.mainPackageNode = this.CreateMainPackage(this.parent.MainTargetPackage, this.xmlRootNode);
                }
                return this.mainPackageNode;
            }
        }

        /// <summary>
        /// SHORT-NAME is always written first and DESC only when non-empty. ExportIdentifiable then
        /// adds the rest and reorders the children, so children appended after this call are not
        /// sorted.
        /// </summary>
        internal void ExportNamedEntity(NamedEntity namedEntity, XmlElement parentNode)
        {
            Common.CreateXmlElement(parentNode, "SHORT-NAME", namedEntity.Name);
            if (!string.IsNullOrEmpty(namedEntity.Description))
            {
                Common.CreateXmlElement(parentNode, "DESC", namedEntity.Description);
            }
            this.ExportIdentifiable(namedEntity, parentNode);
        }

        /// <summary>
        /// Writes the UUID attribute from the entity Id when the plugin flag is set. It then
        /// appends every string attribute named "autosar" as raw XML. Last, it reorders the node's
        /// children, so this should run after the children written so far are in place.
        /// </summary>
        internal void ExportIdentifiable(Identifiable entity, XmlElement node)
        {
            if (this.parent.DoExportUuid)
            {
                Common.CreateAttribute(node, "UUID", entity.Id.ToString());
            }
            if (entity is IContainsManagementInformation)
            {
                this.ExportManagmentInformation(entity as IContainsManagementInformation, node);
            }

            ExportUnsupportedData(entity.CustomStringAttributes, node);
            SortIdentitfiableNodes(node);
        }

        /// <summary>
        /// Leaves the first child (normally SHORT-NAME) in place and moves the CATEGORY child to
        /// position 1. It then sorts the children from index 2 on by name with the
        /// culture-sensitive CompareTo. Example: SHORT-NAME, DESC, CATEGORY, ADMIN-DATA becomes
        /// SHORT-NAME, CATEGORY, DESC, ADMIN-DATA. The t=2 pass then moves ADMIN-DATA before DESC.
        /// Without a CATEGORY, the child at index 1 stays unsorted.
        /// </summary>
        internal static void SortIdentitfiableNodes(XmlElement node)
        {
            // move category to first element after short-name
            if (node.ChildNodes.Count <= 1)
            {
                return;
            }
            XmlNode catNode = node.SelectSingleNode("CATEGORY");
            if (catNode != null && node.ChildNodes[1] != catNode)
            {
                node.RemoveChild(catNode);
                node.InsertBefore(catNode, node.ChildNodes[1]);
            }

            // sort all remaining nodes alphabetically
            for (int t = 2; t < node.ChildNodes.Count - 1; t++)
            {
                // For each position t, any later child whose name sorts before the current one at
                // t is moved in front of it. ChildNodes[t] is read again on each step, so t ends
                // up holding the smallest name.
                for (int i = t; i < node.ChildNodes.Count; i++)
                {
                    XmlNode oldNode = node.ChildNodes[t];
                    XmlNode newNode = node.ChildNodes[i];
                    if (oldNode.Name.CompareTo(newNode.Name) > 0)
                    {
                        node.RemoveChild(newNode);
                        node.InsertBefore(newNode, oldNode);
                    }
                }
            }
        }

        internal void ExportManagmentInformation(IContainsManagementInformation managementInformation, XmlElement parentNode)
        {
        }

        /// <summary>
        /// A null reference gives an empty string. A reference whose target is not alive falls back
        /// to its stored qualified name when it is a named reference, and to an empty string
        /// otherwise. A live target is resolved through the NamedEntity overload, which returns
        /// empty when the target is not a NamedEntity.
        /// </summary>
        internal string CreateReference(IObjectReference objectReference, bool absolute)
        {
            if (objectReference == null)
            {
                return String.Empty;
            }

            if (!objectReference.IsAlive)
            {
                if (objectReference is INamedObjectReference)
                {
                    return (objectReference as INamedObjectReference).TargetQualifiedName.ToString();
                }
                else
                {
                    return String.Empty;
                }
            }

            return this.CreateReference(objectReference.Target as NamedEntity, absolute);
        }

        /// <summary>
        /// Joins the package path with the path inside the element. Example: "/Pkg/Sub/" plus
        /// "IfSpeed/Speed" gives "/Pkg/Sub/IfSpeed/Speed". When the inside path is null, C# string
        /// concatenation leaves only the package part.
        /// </summary>
        internal string CreateReference(NamedEntity entity, bool absolute)
        {
            if (entity == null)
            {
                return String.Empty;
            }

            return CreateAutosarPath(entity) + this.CreatePathInsideElement(entity);
        }

        /// <summary>
        /// Delegation port parts and types are swapped for their corresponding assembly port before
        /// the path is built. When that swap yields null, the result is empty. An entity with no
        /// package path, or with the bare root "/", falls back to the main target package, for
        /// example "/Main/".
        /// </summary>
        internal string CreateAutosarPath(NamedEntity entity)
        {
            if (entity is DelegationPortPart)
            {
                entity = (entity as DelegationPortPart).CorrespondingAssemblyPort.Target as NamedEntity;
            }

            if (entity is DelegationPortType)
            {
                entity = (entity as DelegationPortType).CorrespondingAssemblyPortTarget;
            }

            if (entity == null)
            {
                return String.Empty;
            }

            string packagePath = CreatePackagePath(entity);
            if (!String.IsNullOrEmpty(packagePath) && packagePath != "/")
            {
                return packagePath + "/";
            }
            else
            {
                return "/" + parent.MainTargetPackage + "/";
            }
        }

        /// <summary>
        /// A package element gives only its own name. For other entities the method walks up the
        /// owners and puts each named owner's name in front, except owners that
        /// NonAutosarStructureElement rejects. The walk stops at the first package element or
        /// module configuration, whose name becomes the first segment. A port with more than one
        /// interface is named by the ARPortName of the interface part last passed on the way up.
        /// Returns null when no such owner is reached.
        /// </summary>
        private string CreatePathInsideElement(NamedEntity entity)
        {
            StringBuilder retVal = new StringBuilder(entity.Name);

            if (entity is IPackageElement)
            {
                return retVal.ToString();
            }

            HierarchicallyNamedEntity parent = entity.Owner;
            InterfaceType interfaceOwner = null;
            while (parent != null && !(parent is IPackageElement) && !(parent is ModuleConfiguration))
            {
                if (parent is InterfaceType)
                {
                    interfaceOwner = parent as InterfaceType;
                }

                if (parent is NamedEntity && !NonAutosarStructureElement(parent))
                {
                    retVal.Insert(0, "/");
                    if (parent is PortType && (parent as PortType).Interfaces.Count > 1 && interfaceOwner != null)
                    {
                        retVal.Insert(0, interfaceOwner.ARPortName);
                    }
                    else
                    {
                        retVal.Insert(0, (parent as NamedEntity).Name);
                    }
                }
                
                parent = parent.Owner;
            }
            if (parent is IPackageElement || parent is ModuleConfiguration)
            {
                retVal.Insert(0, "/");
                retVal.Insert(0, (parent as NamedEntity).Name);
                return retVal.ToString();
            }
            
            return null;
        }

        /// <summary>
        /// Returns the entity's package path with a leading "/", or an empty string when it has
        /// none.
        /// </summary>
        internal static string CreatePackagePath(INamedEntity entity)
        {
            Pathname path = entity.AutosarPackagePath;
            if (path != null)
            {
                return "/" + path.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// Owners of these kinds are left out as segments when CreatePathInsideElement builds
        /// reference paths.
        /// </summary>
        private static bool NonAutosarStructureElement(HierarchicallyNamedEntity entity)
        {
            return
                entity is PortPart ||
                entity is InterfaceType ||
                entity is DataElementPart ||
                entity is OperationPart ||
                entity is EcuConfiguration||
                entity is EventMessagePart;
        }

        public bool DoExportUuid
        {
            get
            {
                return this.doExportUuid;
            }
            set
            {
                this.doExportUuid = value;
            }
        }

        public AutosarExportPlugin Parent
        {
            get
            {
                return this.parent;
            }
        }

        /// <summary>
        /// Treats every string attribute named "autosar" as an XML fragment and appends it as a
        /// child of node. A null list is ignored.
        /// </summary>
        internal static void ExportUnsupportedData(IEntityList<StringAttribute> attributes, XmlElement node)
        {
            if (attributes == null) { return; }
            foreach (CustomAttribute attributeList in attributes)
            {
                if (attributeList is StringAttribute)
                {
                    StringAttribute attribute = attributeList as StringAttribute;
                    if (attribute.Name == "autosar")
                    {
                        ExtractAttributeIntoNode(attribute.StringAttributeValue, node);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the text in a separate document with no XmlResolver, so no external resources are
        /// fetched. The first child node is deep-imported, because nodes cannot move between
        /// documents unimported. Text that is not well-formed XML makes LoadXml throw, and the
        /// exception propagates out of the export.
        /// </summary>
        private static void ExtractAttributeIntoNode(string text, XmlElement node)
        {
            XmlDocument newDoc = new XmlDocument();
            newDoc.XmlResolver = null;
            newDoc.LoadXml(text);
            XmlNode newNode = node.OwnerDocument.ImportNode(newDoc.FirstChild, true);
            node.AppendChild(newNode);
        }

        /// <summary>
        /// Builds one child element per dictionary entry under a temporary wrapper and returns only
        /// the children's markup, without the wrapper. A null dictionary gives an empty string.
        /// </summary>
        internal static string TransformToXml(Dictionary<string, string> attributes)
        {
            if (attributes == null)
            {
                return String.Empty;
            }
            XmlDocument newDoc = new XmlDocument();
            XmlElement systemDeskElement = newDoc.CreateElement("SystemDesk");
            foreach (string attName in attributes.Keys)
            {
                Common.CreateXmlElement(systemDeskElement, attName, attributes[attName]);
            }
            return systemDeskElement.InnerXml;
        }

        internal static void ExportSystemDeskSpecificData(Dictionary<string, string> attributes, XmlElement node)
        {
        }

        /// <summary>
        /// Creates the elementName node. For each context entity, a CONTEXT-REF is written for
        /// every part that GetContextPartList finds, all inside one shared CONTEXT-REFS element. A
        /// TARGET-REF to the type follows, so the context references always come before the target.
        /// A context equal to the type is passed with skipPart true.
        /// </summary>
        internal void ExportContextReference(XmlElement node, List<NamedEntity> contextList, NamedEntity type, string elementName)
        {
            XmlElement refNode = Common.CreateXmlElement(node, elementName, String.Empty);
            if (contextList.Count > 0)
            {
                foreach (NamedEntity namedEntity in contextList)
                {
                    List<EntityPart> partlist = GetContextPartList(namedEntity, (type == namedEntity));
                    if (partlist.Count > 0)
                    {
                        XmlElement contextNode = Common.CreateOrGetElement(refNode, "CONTEXT-REFS");
                        foreach (EntityPart part in partlist)
                        {
                            Common.CreateXmlElement(contextNode, "CONTEXT-REF", CreateReference(part, true));
                        }
                    }
                }
            }
            Common.CreateXmlElement(refNode, "TARGET-REF", CreateReference(type, true));
        }

        /// <summary>
        /// Convenience overload for a single context entity.
        /// </summary>
        internal void ExportContextReference(XmlElement node, NamedEntity context, NamedEntity type, string elementName)
        {
            List<NamedEntity> contextList = new List<NamedEntity>();
            contextList.Add(context);
            ExportContextReference(node, contextList, type, elementName);
        }

        /// <summary>
        /// Uses the type as its own context, so only the parts above the type are listed, not the
        /// type itself.
        /// </summary>
        internal void ExportContextReference(XmlElement node, NamedEntity type, string elementName)
        {
            ExportContextReference(node, type, type, elementName);
        }
        /// <summary>
        /// With skipPart set, a part starts the search from its owner, so it does not list itself.
        /// When the search finds nothing and the entity is an unskipped part, that part alone is
        /// the context.
        /// </summary>
        private List<EntityPart> GetContextPartList(NamedEntity type, bool skipPart)
        {
            if (type is EntityPart)
            {
                if (skipPart)
                {
                    type = (type.Owner as NamedEntity);
                }
            }
            List<EntityPart> list = SearchChildForContextPartList(type);

            if (list == null)
            {
                list = new List<EntityPart>();
            }

            if (list.Count == 0 && !skipPart && type is EntityPart)
            {
                list.Add(type as EntityPart);
            }
            return list;
        }

        /// <summary>
        /// Recurses to the top of the owner chain and returns the parts outermost first. The
        /// recursion stops with an empty list at a software component part, at a null entity or
        /// owner, below a project folder, or at a software system. On the way back each part is
        /// added, except a part owned by a port type or a combined port collection, or a
        /// composition part whose owner belongs to a software system.
        /// </summary>
        private static List<EntityPart> SearchChildForContextPartList(HierarchicallyEntity toSearch)
        {
            if (toSearch is SoftwareComponentPart)
            {
                return new List<EntityPart>();
            }

            if ((toSearch != null) && (toSearch.Owner != null) && !(toSearch.Owner is torneTec.SystemDesk.Entities.Projects.FolderBase)
                && !(toSearch is SwSystemEntity))
            {
                List<EntityPart> parentList = SearchChildForContextPartList(toSearch.Owner);

                if (toSearch is EntityPart)
                {
                    if (!(toSearch.Owner is PortType) && !(toSearch.Owner is CombinedPortCollection) &&
                        !((toSearch is CompositionPart) && toSearch.Owner != null && toSearch.Owner.Owner is SwSystemEntity))
                    {
                        parentList.Add(toSearch as EntityPart);
                    }
                }
                return parentList;

            }
            return new List<EntityPart>();
        }

        /// <summary>
        /// Unlike ExportUnsupportedData, this matches on the value and not the name, and attributes
        /// must not be null. The eight-character "autosar:" prefix is stripped. The rest is parsed
        /// and appended only when its text contains exportElement anywhere as a substring.
        /// </summary>
        internal static void ExportUnsupportedSpecificData(IEntityList<StringAttribute> attributes, XmlElement node, string exportElement)
        {
            foreach (CustomAttribute attribute in attributes)
            {
                if (attribute is StringAttribute)
                {
                    StringAttribute stringAttribute = attribute as StringAttribute;
                    if (stringAttribute.StringAttributeValue.StartsWith("autosar:"))
                    {
                        string contents = stringAttribute.StringAttributeValue;
                        contents = contents.Substring(8); //cut off "autosar:"
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        if (contents.Contains(exportElement))
                        {
                            doc.LoadXml(contents);
                            node.AppendChild(node.OwnerDocument.ImportNode(doc.FirstChild, true));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A non-NamedEntity, or an entity with an empty package path, goes into the main package.
        /// Otherwise each path segment is matched against sub-packages, starting at the project's
        /// root package. A segment with no match is skipped. The matching chain becomes nested
        /// AR-PACKAGE nodes joined by SUB-PACKAGES, and the innermost ELEMENTS node is returned.
        /// Example: "A/B" yields AR-PACKAGE A / SUB-PACKAGES / AR-PACKAGE B / ELEMENTS. When
        /// nothing matches, ELEMENTS is taken directly under the top-level packages node.
        /// </summary>
        internal XmlElement CreateOrGetPackageStructure(INamedEntity entity)
        {
            NamedEntity packageElement = entity as NamedEntity;
            if (packageElement == null)
            {
                return this.MainPackageNode;
            }

            Pathname path = packageElement.AutosarPackagePath;
            if (path == null || path.FullPath.Length == 0)
            {
                return this.MainPackageNode;
            }

            List<Package> list = new List<Package>();
            Package fileParentPackage = this.parent.ProjectRoot.RootPackage;
            foreach (string name in path.NameList)
            {
                foreach (Package package in fileParentPackage.SubPackages)
                {
                    if (package.Name == name)
                    {
                        list.Add(package);
                        fileParentPackage = package;
                    }
                }
            }

            XmlElement retVal = this.xmlRootNode;
            int count = 0;
            foreach (Package package in list)
            {
                count++;
                // CreateOrGetPackage finds a package already written in this run by name, so
                // repeated calls share one node tree.
                retVal = this.CreateOrGetPackage(package, retVal);
                if (count != list.Count)
                {
                    retVal = Common.CreateOrGetElement(retVal, "SUB-PACKAGES");
                }
            }
            return Common.CreateOrGetElement(retVal, "ELEMENTS");
        }

        /// <summary>
        /// True when referenced entities are exported in general, or when the part has a local type
        /// and child element export is switched on.
        /// </summary>
        internal bool CheckChildExport(EntityPart entityPart)
        {
            return (entityPart.EntityTypeAccess == EntityTypeAccessKind.LocalType && this.parent.ExportChildElements) || this.parent.ExportReferecedEntities;
        }

        internal Dictionary<Guid, Identifiable> AlreadyExported
        {
            get
            {
                return this.alreadyExported;
            }
        }

        /// <summary>
        /// The first call for an Id records it and returns false. Every later call for that Id in
        /// the same run returns true, until Clear empties the dictionary.
        /// </summary>
        internal bool CheckAlreadyExported(Identifiable entity)
        {
            if (this.alreadyExported.ContainsKey(entity.Id))
            {
                return true;
            }
            this.alreadyExported.Add(entity.Id, entity);
            return false;
        }

        /// <summary>
        /// Gives the module's bare name, with no package path in front.
        /// </summary>
        internal string CreateModuleReference(ModuleConfiguration moduleConfig, bool absolute)
        {
            return moduleConfig.Name;
        }

        /// <summary>
        /// Writes nothing when the value is null or its part target or type cannot be resolved.
        /// Otherwise it writes the elementName node with CONTEXT-REFS, only when the owner chain
        /// gives contexts, followed by a TARGET-REF to the type of the value's part target.
        /// </summary>
        internal void ExportContextReferenceValue(XmlElement thisNode, SoftwareSystemEntityValue value, string elementName)
        {
            if (value == null || !value.EntityPart.CheckGetTarget() || !value.EntityPartTarget.CheckGetEntityType())
            {
                return;
            }
            thisNode = Common.CreateXmlElement(thisNode, elementName, String.Empty);
            List<EntityValue> list = this.GetContextValueList(value);
            if (list.Count > 0)
            {
                XmlElement contextNode = Common.CreateXmlElement(thisNode, "CONTEXT-REFS", String.Empty);

                foreach (EntityValue child in list)
                {
                    Common.CreateXmlElement(contextNode, "CONTEXT-REF", this.CreateValueReference(child));
                }
            }

            NamedEntity target = value.EntityPartTarget.EntityType;
            Common.CreateXmlElement(thisNode, "TARGET-REF", CreateReference(target, true));
        }

        /// <summary>
        /// Builds the owner value's type path plus the name of this value's own part target.
        /// Example: "/Pkg/Comp" and "PortA" give "/Pkg/Comp/PortA". Returns an empty string when
        /// either side cannot be resolved.
        /// </summary>
        internal string CreateValueReference(EntityValue value)
        {
            if (!value.EntityPart.CheckGetTarget() || !((NamedEntity)value.EntityPartTarget).CheckGetName())
            {
                return String.Empty;
            }
            EntityValue partValue = ((HierarchicallyEntity)value).Owner as EntityValue;
            if (partValue == null || !partValue.EntityPart.CheckGetTarget() || !partValue.EntityPartTarget.CheckGetEntityType())
            {
                return String.Empty;
            }
            NamedEntity parent = partValue.EntityPartTarget.EntityType;
            return CreateReference(parent, true) + "/" + ((NamedEntity)value.EntityPartTarget).Name;

        }

        /// <summary>
        /// Walks up while the owner is an EntityValue and puts each value in front, so the list
        /// runs outermost first. Interface and interface element values are skipped. The walk stops
        /// after adding a software component value, and the topmost value, whose owner is not an
        /// EntityValue, is never added.
        /// </summary>
        private List<EntityValue> GetContextValueList(EntityValue context)
        {
            List<EntityValue> retVal = new List<EntityValue>();
            while (context.Owner != null && context.Owner is EntityValue)
            {
                if (!(context is InterfaceElementValue) && !(context is InterfaceValue))
                {
                    retVal.Insert(0, context);
                }
                if (context is SoftwareComponentValue)
                {
                    break;
                }
                context = context.Owner as EntityValue;
            }
            return retVal;
        }

        /// <summary>
        /// Shares one CONSTANT-SPECIFICATION per distinct value in the owner's package. An existing
        /// constant with the same name and identical VALUE content is reused. On a content clash, a
        /// numbered name is chosen. Returns the reference package path + name + "/" + name, for
        /// example "/Pkg/C1/C1". A null value gives an empty string.
        /// </summary>
        internal string ExportInitValue(INamedEntity owner, ConstantValue value, DataType type)
        {
            if (value == null) { return String.Empty; }

            string name = VariablesExport.CreateUniqueName(value);
            XmlElement packageNode = CreateOrGetPackageStructure(owner);
            XmlNode constant = packageNode.SelectSingleNode("CONSTANT-SPECIFICATION[SHORT-NAME=\"" + name + "\"]");
            if (constant != null)
            {
                if (this.AreConstantsIdentical(constant, value, name, type))
                {
                    return CreateAutosarPath(owner as NamedEntity) + name + "/" + name;
                }
                else
                { // must have different name
                    name =  CreateUniqueName(name,packageNode);
                }
            }
            // Placed in sorted position among the package's elements; SHORT-NAME is added right
            // after because the new element is empty.
            packageNode = CreateAndOrderXmlElement(packageNode,"CONSTANT-SPECIFICATION", name);
            Common.CreateXmlElement(packageNode, "SHORT-NAME", name);
            packageNode = Common.CreateXmlElement(packageNode, "VALUE", String.Empty);

            this.swSystemExport.VariablesExport.ExportConstantValue(value, type, packageNode, name);
            return CreateAutosarPath(owner as NamedEntity) + name + "/" + name;
        }

        /// <summary>
        /// Renders the candidate into a temporary sibling element and compares its inner XML as
        /// text with the existing VALUE, then removes the temporary node. The existing constant
        /// must have a VALUE child. The comparison is textual, so equal content written in a
        /// different order counts as different.
        /// </summary>
        private bool AreConstantsIdentical(XmlNode existingConstant, ConstantValueBase entity, string name, DataType type)
        {
            // create test node
            XmlElement tempNode = Common.CreateXmlElement(existingConstant.ParentNode as XmlElement, "Dummy", String.Empty);

            // compare
            existingConstant = existingConstant.SelectSingleNode("VALUE");
            swSystemExport.VariablesExport.ExportConstantValue(entity, type, tempNode, name);
            bool retVal = tempNode.InnerXml == existingConstant.InnerXml;
            tempNode.ParentNode.RemoveChild(tempNode);
            return retVal;
        }

        /// <summary>
        /// Appends 1, 2, … until no direct child of parentNode has that SHORT-NAME. Example: with
        /// "C" and "C1" present, the result is "C2". Only direct children are checked.
        /// </summary>
        internal static string CreateUniqueName(string name, XmlElement parentNode)
        {
            XmlNode sameName = parentNode.SelectSingleNode("*[SHORT-NAME=\"" + name + "\"]");
            int i = 0;
            while (sameName != null)
            {
                i++;
                sameName = parentNode.SelectSingleNode("*[SHORT-NAME=\"" + name + i + "\"]");
            }
            if (i == 0)
            {
                return name;
            }
            return name + i;
        }

        /// <summary>
        /// Inserts an empty element so that the children stay grouped by element name, and
        /// same-named children stay ordered by SHORT-NAME, both compared with the culture-sensitive
        /// CompareTo. It goes before the first same-named child with a greater SHORT-NAME, or
        /// before the first child whose name sorts after elementName; otherwise it is appended.
        /// Same-named children must have a SHORT-NAME. Example: inserting B among A and C puts it
        /// before C.
        /// </summary>
        internal static XmlElement CreateAndOrderXmlElement(XmlNode parentNode, string elementName, string shortName)
        {
            XmlElement retVal=parentNode.OwnerDocument.CreateElement(elementName);
            foreach (XmlNode child in parentNode.ChildNodes)
            {
                if (elementName.CompareTo(child.LocalName) == 0)
                {
                    XmlNode childShrt = child.SelectSingleNode("SHORT-NAME");
                    if (childShrt.InnerText.CompareTo(shortName) > 0)
                    {
                        parentNode.InsertBefore(retVal, child);
                        return retVal;
                    }
                }
                if (elementName.CompareTo(child.LocalName) < 0)
                {
                    parentNode.InsertBefore(retVal, child);
                    return retVal;
                } 
            }
            parentNode.AppendChild(retVal);
            return retVal;

        }
        /// <summary>
        /// Fixed value of 128 characters, independent of any export setting.
        /// </summary>
        public int MaxShortNameLength
        {
            get
            {
                return 128;
            }
        }
#endregion
    }
}
