using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Distribution
{
    public class ArDistributor : DataDistributor
    {
        private SoftwareSystemDistributor softwareSystemDistributor;

        private IUpdateProtocol updateProtocols;

        /// <summary>
        /// Constructor for <see cref="ArDistributor"/> class.
        /// </summary>
        /// <param name="results">The object of type <see cref="ArIntermediateResults"/> to pass to the base constructor.</param>
        /// <param name="parent">The object of type <see cref="AutosarImportPlugin"/> to pass to the base constructor.</param>
        public ArDistributor(ArIntermediateResults results, AutosarImportPlugin parent)
            : base(results, parent)
        {
            softwareSystemDistributor = new SoftwareSystemDistributor(this);
            updateProtocols = new DeepUpdateProtocol();
        }

        /// <summary>
        /// Gets/sets the intermediate results of the AUTOSAR import.
        /// </summary>
        internal ArIntermediateResults ArResults
        {
            get { return intermediateResults as ArIntermediateResults; }
            set { intermediateResults = value; }
        }

        /// <summary>
        /// Gets the Parent <see cref="AutosarImportPlugin"/> of the importer.
        /// </summary>
        public new AutosarImportPlugin Parent
        {
            get { return parent as AutosarImportPlugin; }
        }

        /// <summary>The project the results are distributed into.</summary>
        internal Project ProjectRoot
        {
            get { return this.parent.ProjectRoot; }
        }

        /// <summary>
        /// Gets the SoftwareSystemDistributor object responsible for SoftwareSystem handling.
        /// </summary>
        internal SoftwareSystemDistributor SwDistributor
        {
            get { return softwareSystemDistributor; }
        }

        /// <summary>
        /// Starts the distribution of the previously converted data to the SystemDesk data model.
        /// </summary>
        /// <returns>A bool value indicating a successful distribution.</returns>
        public override bool Distribute()
        {
            try
            {
                // The order of these steps matters: behaviours and library items must exist before
                // compositions, software architectures and systems refer to them, and ECU
                // configurations come after the systems they configure.
                DistributeInternalBehaviors(ArResults.RootNode);
                DistributeLibraryElements(ArResults.RootNode);
                DistributeIntoEcuSwComposition(ArResults.RootNode);
                DistributeSoftwareArchitectures(ArResults.RootNode);

                DistributeSystemElements(ArResults.RootNode);
                DistributeSystems(ArResults.RootNode);
                DistributeEcuConfiguration(ArResults.RootNode);

                ((ArBasicsImport)parent.Converter).ConversionContext.Search.RefillPackageCache();
                ((ArBasicsImport)parent.Converter).ConversionContext.SystemContext.LinkSoftwareSystemReferences(false);
                ((ArBasicsImport)parent.Converter).ConversionContext.SystemContext.LinkSwcToEcuMappings(false);

                // ECU software compositions are distributed after the package cache refill and the
                // linking of software system and SWC to ECU mappings, so their elements can
                // resolve against the systems distributed above.
                DistributeEcuSwComposition(ArResults.RootNode);

                ((ArBasicsImport)parent.Converter).ConversionContext.Search.RefillPackageCache();
                // Relinking runs only when a deep update has recorded replacements; an empty
                // protocol means no reference can point at a replaced element.
                if (updateProtocols.Count > 0)
                {
                    RelinkObjectReferencesAfterDeepUpdate(ArResults.RootNode);
                }

                // Closes the update session before the replaced elements are deleted below, so the
                // protocol still lists every replaced element when DeleteDeepupdateValues walks
                // it.
                ((DeepUpdateProtocol)updateProtocols).DeepUpdatedEnded();

                ((ArBasicsImport)parent.Converter).ConversionContext.LinkReferencesToSwcValues(false);
                DeleteDeepupdateValues();
                BruteRefreshSystems();
                ((AutosarImportPlugin)parent).DiagramImporter.ImportDiagrams(ArResults.RootNode);

                SyncPackageDescriptions(ArResults.RootNode, parent.ProjectRoot.RootPackage);

                if (((AutosarImportPlugin)parent).ClearNeedsManualChecking)
                {
                    ClearNeedsManualChecking();
                }

                return true;
            }

            catch (Exception)
            {
                parent.SubmitMessage(new InternalErrorMessage());
                // The error message is submitted first and the exception is then rethrown; the
                // finally block still clears the parser and the update protocol.
                throw;
            }
            finally
            {
                ((ArBasicsImport)parent.Converter).ClearMainParser();
                // Clearing the protocol here keeps replacement entries from one import out of the
                // next import, even when this one failed.
                this.updateProtocols.Clear();
            }
        }



        /// <summary>
        /// Starts the distribution of EcuSwComposition,
        /// only if target corresponds to an EcuSwCompositionValue.
        /// </summary>
        /// <param name="packageNode">Node containing all SoftwareSystem Nodes.</param>
        private void DistributeIntoEcuSwComposition(PackageNode packageNode)
        {
            // Only an ECU software composition import target is handled here; for any other target
            // this step does nothing.
            if (parent.ImportTarget is EcuSoftwareCompositionValue)
            {
                // Before atomic components are distributed into the composition, references are
                // relinked to elements already replaced by a deep update.
                if (updateProtocols.Count > 0)
                {
                    RelinkObjectReferencesAfterDeepUpdate(ArResults.RootNode);
                }
                
                foreach (BaseNode node in packageNode.Children)
                {
                    AtomicSoftwareComponentNode asnode = node as AtomicSoftwareComponentNode;
                    if (asnode != null)
                    {
                        asnode.DistributeToValue(this);
                        // Atomic components are not searched for nested packages.
                        continue;
                    }
                    PackageNode subPackageNode = node as PackageNode;
                    if (subPackageNode != null)
                    {
                        DistributeIntoEcuSwComposition(subPackageNode);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the hardware topology and network communication of all affected systems.
        /// </summary>
        private void BruteRefreshSystems()
        {
            // A HashSet keeps a system reached by several nodes from being refreshed twice.
            HashSet<SystemValue> affectedSystems = new HashSet<SystemValue>();
            ArResults.RootNode.GatherAffectedSystems(affectedSystems);

            foreach (SystemValue sys in affectedSystems)
            {
                // Starting and at once ending an update on each topology and network element
                // refreshes them; an absent part is skipped.
                if (sys.HardwareTopology != null)
                {
                    updateProtocols.DeepUpdateStarted(sys.HardwareTopology);
                    ((DeepUpdateProtocol)updateProtocols).DeepUpdatedEnded();
                }

                if (sys.NetworkCommunication != null)
                {
                    updateProtocols.DeepUpdateStarted(sys.NetworkCommunication);
                    ((DeepUpdateProtocol)updateProtocols).DeepUpdatedEnded();
                }
            }
        }

        /// <summary>
        /// Synchronize the package descriptions...
        /// 
        /// </summary>
        /// <param name="packageNode">The package node whose sub packages are synchronized.</param>
        /// <param name="package">The package corresponding to the package node.</param>
        private void SyncPackageDescriptions(PackageNode packageNode, Package package)
        {
            foreach (BaseNode baseNode in packageNode.Children)
            {
                PackageNode subPackageNode = baseNode as PackageNode;
                if (subPackageNode != null)
                {
                    // Only packages that already exist in the project get a description and are
                    // descended into; unmatched package nodes and their subtrees are skipped.
                    Package subPackage = TrySynchronizePackageDescription(subPackageNode, package);
                    if (subPackage != null)
                    {
                        SyncPackageDescriptions(subPackageNode, subPackage);
                    }
                }
            }
        }

        /// <summary>
        /// Try to Synchronize the package descriptions...
        /// </summary>
        /// <param name="subPackageNode">The sub package node providing the description.</param>
        /// <param name="package">The package in which the sub package is searched.</param>
        /// <returns>The matching sub package, or null if none exists.</returns>
        private Package TrySynchronizePackageDescription(PackageNode subPackageNode, Package package)
        {
            Package subPackage = package.SubPackages.FirstOrDefault(item => item.Name == subPackageNode.Name);
            if (subPackage != null)
            {
                // The first sub package with an equal name is used, and its description is
                // overwritten with the one from the node's tag.
                subPackage.Description = ((ArBasicsImport.IdentifiableData) subPackageNode.Tag).desc;
            }

            return subPackage;
        }

        /// <summary>
        /// Distributes the software architectures of all composition nodes.
        /// </summary>
        /// <param name="node">The package node to start from.</param>
        private void DistributeSoftwareArchitectures(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                CompositionNode compNode = curNode as CompositionNode;
                if (null != compNode)
                {
                    compNode.DistributeSwa(this, true);
                }
                else
                {
                    PackageNode packageNode = curNode as PackageNode;
                    if (null != packageNode)
                    {
                        DistributeSoftwareArchitectures(packageNode);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the elements that were replaced during the deep update.
        /// </summary>
        private void DeleteDeepupdateValues()
        {
            DeepCopyProtocol theDeepCopyProtocol = new DeepCopyProtocol();

            foreach (DictionaryEntry entry in updateProtocols)
            {
                BaseElement currBaseElement = entry.Key as BaseElement;
                // References are skipped, as are elements already deleted and entries that map an
                // element to itself, which were updated in place rather than replaced.
                if (!(currBaseElement is ObjectReference) && !currBaseElement.IsDeleted && entry.Key != entry.Value)
                {
                    theDeepCopyProtocol.Clear();
                    // Mapping the element onto itself and checking after copy lets the copy
                    // protocol fix up links before the element is detached from its owner and
                    // deleted.
                    theDeepCopyProtocol.Add(currBaseElement, currBaseElement);
                    theDeepCopyProtocol.CheckAfterCopy();
                    // The owner is cleared before Delete so the element leaves its container
                    // first.
                    currBaseElement.TrySetOwner(null);
                    currBaseElement.Delete();
                }
            }
        }

        /// <summary>
        /// Relinks the object references of the selected nodes after a deep update.
        /// </summary>
        /// <param name="node">The node to start from.</param>
        internal void RelinkObjectReferencesAfterDeepUpdate(BaseNode node)
        {
            // Nodes not selected for import are skipped with their whole subtree.
            if (node.SelectedForImport)
            {
                EntityNode curEntity = node as EntityNode;
                if (curEntity != null)
                {
                    // When the node replaces an existing element, references to that old element
                    // are updated; otherwise the node's own new element is used, except for system
                    // nodes.
                    if (curEntity.ReplacePartner != null)
                    {
                        // Update references from references to the old replace partner.
                        UpdateObjectReference(curEntity.ReplacePartner);
                    }
                    else if (!(curEntity is SystemNode) && curEntity.Entity is BaseElement)
                    {
                        // Update all references that target in the old.
                        UpdateObjectReference((BaseElement)curEntity.Entity);
                    }
                }
                else
                {
                    // Only non-entity nodes such as packages are descended into; children of an
                    // entity node are not visited.
                    foreach (BaseNode child in node.Children)
                    {
                        RelinkObjectReferencesAfterDeepUpdate(child);
                    }
                }
            }
        }

        /// <summary>
        /// Distributes the given <see cref="PackageNode"/>
        /// </summary>
        /// <param name="node">The node that is to be distributed.</param>
        private void DistributeEcuConfiguration(PackageNode node)
        {
            // Module configurations are distributed before the ECU configurations that hold them.
            DistributeModuleConfigurations(node);
            DistributeEcuConfigurations(node);
        }

        private void DistributeEcuConfigurations(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                EcuConfigurationNode asNode = curNode as EcuConfigurationNode;
                if (null != asNode)
                {
                    asNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeEcuConfigurations(packageNode);
                }
            }
        }

        private void DistributeModuleConfigurations(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                ModuleConfigurationNode asNode = curNode as ModuleConfigurationNode;
                if (null != asNode)
                {
                    asNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeModuleConfigurations(packageNode);
                }
            }
        }

        /// <summary>
        /// Distributes the given <see cref="PackageNode"/>
        /// </summary>
        /// <param name="node">The node that is to be distributed.</param>
        private void DistributeEcuSwComposition(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                EcuSwCompositionNode asNode = curNode as EcuSwCompositionNode;
                if (null != asNode)
                {
                    asNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeEcuSwComposition(packageNode);
                }
            }
        }

        /// <summary>
        /// Distributes the given <see cref="PackageNode"/>
        /// </summary>
        /// <param name="node">The node that is to be distributed.</param>
        private void DistributeSystemElements(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                FibexElementRefNode asNode = curNode as FibexElementRefNode;
                if (null != asNode)
                {
                    asNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeSystemElements(packageNode);
                }
            }
        }

        /// <summary>
        /// Distributes the given <see cref="PackageNode"/>
        /// </summary>
        /// <param name="node">The node that is to be distributed.</param>
        private void DistributeSystems(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                SystemNode asNode = curNode as SystemNode;
                if (null != asNode)
                {
                    asNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeSystems(packageNode);
                }
            }
        }

        /// <summary>
        /// Distribute the Internal Behaviors.
        /// </summary>
        /// <param name="node">The node whose children are distributed.</param>
        private void DistributeInternalBehaviors(BaseNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                InternalBehaviourNode ibNode = curNode as InternalBehaviourNode;
                if (ibNode != null)
                {
                    ibNode.Distribute(this);
                    continue;
                }

                ImplementationNode asNode = curNode as ImplementationNode;
                if (asNode != null)
                {
                    asNode.Distribute(this);
                    continue;
                }

                AtomicSoftwareComponentNode atomicNode = curNode as AtomicSoftwareComponentNode;
                if (atomicNode != null)
                {
                    // Behaviours and implementations nested in an atomic component are distributed
                    // too; the component itself is distributed later.
                    DistributeInternalBehaviors(atomicNode);
                }
                
                PackageNode packageNode = curNode as PackageNode;
                if (packageNode != null)
                {
                    DistributeInternalBehaviors(packageNode);
                }
            }
        }

        /// <summary>
        /// Distributes the given <see cref="PackageNode"/>
        /// </summary>
        /// <param name="node">The PackageNode that is to be distributed.</param>
        private void DistributeLibraryElements(PackageNode node)
        {
            foreach (BaseNode curNode in node.Children)
            {
                LibraryNode libraryNode = curNode as LibraryNode;
                if (null != libraryNode)
                {
                    libraryNode.Distribute(this);
                    continue;
                }

                PackageNode packageNode = curNode as PackageNode;
                if (null != packageNode)
                {
                    DistributeLibraryElements(packageNode);
                }
            }
        }

        private void ClearNeedsManualChecking()
        {
            HashSet<SystemValue> affectedSystems = new HashSet<SystemValue>();
            this.ArResults.RootNode.GatherAffectedSystems(affectedSystems);

            foreach (SystemValue system in affectedSystems)
            {
                foreach (SenderReceiverToSignalGroupMappingValue mapping in
                         system.SignalMappings.OfType<SenderReceiverToSignalGroupMappingValue>())
                {
                    mapping.NeedsManualChecking = false;
                }
            }
        }

        /// <summary>
        /// The qualifiers before index 2 are skipped: with fewer than two the project library is
        /// used, and from the third on each qualifier becomes a nested folder.
        /// </summary>
        internal LibraryFolder CreateOrGetFolder(IList<string> qualifiers, string nameToCheck)
        {

            // Create a Folder with all Qualifiers...
            if (qualifiers.Count < 2)
            {
                return this.parent.ProjectRoot.ProjectLibrary;
            }

            ProjectLibrary library = this.parent.ProjectRoot.ProjectLibrary;
            LibraryFolder folder = library;

            folder = library;
            for (int i = 2; i < qualifiers.Count; i++)
            {
                folder = this.CreateOrGetFolder(qualifiers[i], folder);
            }

            if (folder == null)
            {
                return null;
            }

            // When the folder already holds an entity with this name, a new sub folder is created
            // to avoid the name collision.
            NamedEntity curEntity = this.IsAlreadyPresent(folder.OwnedMembers, nameToCheck);
            if (curEntity != null)
            {
                folder = this.RetargetElement(nameToCheck, folder);
            }

            return folder;
        }

        private LibraryFolder RetargetElement(string nodeName, LibraryFolder target)
        {
            LibraryFolder folder = target.AddNewLibraryFolder();
            // Name attempts go "XSubFolder", then "XSubFolder1", "XSubFolder2" and on until
            // TrySetName accepts one, so for "Motor" the third folder may be "MotorSubFolder2".
            if (!folder.TrySetName(nodeName + "SubFolder"))
            {
                int iNumberId = 0;
                do
                {
                    iNumberId++;
                }
                while (!folder.TrySetName((nodeName + "SubFolder") + iNumberId.ToString()));
            }

            return folder;
        }

        private NamedEntity IsAlreadyPresent(IEnumerable<NamedEntity> list, string nameToCheck)
        {
            foreach (NamedEntity curEntity in list)
            {
                if (curEntity.Name == nameToCheck)
                {
                    return curEntity;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates or gets the folder with the specified folderName
        /// </summary>
        /// <param name="folderName">The Name of the folder that has been searched.</param>
        /// <param name="curFolder">The LibraryFolder in which the specified folder is searched.</param>
        /// <returns>The specified LibraryFolder.</returns>
        internal LibraryFolder CreateOrGetFolder(string folderName, LibraryFolder curFolder)
        {
            // Null is returned for a missing name or folder, and also when the folder must be
            // created but its parent is locked; callers must handle null.
            if (folderName == null || curFolder == null)
            {
                return null;
            }

            foreach (LibraryFolder subFolder in curFolder.ChildLibraryFolders)
            {
                if (subFolder.Name == folderName)
                {
                    return subFolder;
                }
            }

            if (curFolder.IsLocked)
            {
                return null;
            }

            LibraryFolder newFolder = curFolder.AddNewLibraryFolder();
            newFolder.Name = folderName;
            return newFolder;
        }

        /// <summary>
        /// Searches the corresponding package group and creates it if necessary.
        /// </summary>
        /// <param name="arPath">The AR path to search the group at.</param>
        /// <param name="fileName">The file name of the file containing the group description.</param>
        /// <param name="entity">The package element whose group is searched.</param>
        /// <returns>The found or newly created package group.</returns>
        internal PackageGroup CreateOrGetGroup(string arPath, string fileName, IPackageElement entity)
        {
            Package pack = base.CreateOrGetPackage(new Pathname(arPath));

            // A group that already contains the entity wins over one matched by file.
            foreach (PackageGroup curGroup in pack.Groups)
            {
                foreach (IBaseElement contentEntity in curGroup.PackageElements)
                {
                    if (contentEntity == entity)
                    {
                        return curGroup;
                    }
                }
            }

            foreach (PackageGroup curGroup in pack.Groups)
            {
                // File paths are compared relative to the project root with both slash kinds
                // treated alike; a path that cannot be made relative compares as an empty string.
                String tmpGroupName = UriTools.GetRelativeFileName(UriTools.ProjectRoot, UriTools.GetAbsoluteFileName(UriTools.ProjectRoot, curGroup.ARFile));
                if(tmpGroupName == null)
                {
                    tmpGroupName = String.Empty;
                }
                String tmpFileName = UriTools.GetRelativeFileName(UriTools.ProjectRoot, fileName);
                if(tmpFileName == null)
                {
                    tmpFileName = String.Empty;
                }
                if (tmpGroupName.Replace('/', '\\') == tmpFileName.Replace('/', '\\'))
                {
                    return curGroup;
                }
            }

            PackageGroup newGroup = pack.AddNewGroup();
            // A new group is named after the file name with its extension, for example
            // "Body.arxml", and stores the file path relative to the project root.
            newGroup.TrySetName(CreatePackageGroupName(fileName));
            newGroup.ARFile = UriTools.GetRelativeUri(UriTools.ProjectRoot, fileName);
            return newGroup;
        }

        private string CreatePackageGroupName(string fileName)
        {
            FileInfo file = new FileInfo(fileName);
            return file.Name;
        }

        /// <summary>
        /// Assigns the entity of the given node to its package group.
        /// </summary>
        /// <param name="node">The node whose entity is assigned.</param>
        internal void HandlePackageAssignment(PackageEntityNode node)
        {
            string arPath = ((PackageNode)node.ParentPackageNode).ArPath;
            // The replaced partner is placed in the group rather than the new entity, if there is
            // one.
            IPackageElement entity = node.ReplacePartner as IPackageElement;
            if (entity == null)
            {
                entity = node.Entity as IPackageElement;
            }

            PackageGroup group = this.CreateOrGetGroup(arPath, node.FileName, entity);
            if (entity != null && entity.PackageGroupReference != null && entity.PackageGroupReference.IsAlive && entity.PackageGroupReferenceTarget != null)
            {
                // Nothing is done when the entity is already in the target group; otherwise it is
                // taken out of its old group first.
                if (entity.PackageGroupReferenceTarget == group)
                {
                    return;
                }

                entity.PackageGroupReferenceTarget.RemovePackageElement(entity);
            }

            // The entity is added only when the group's check allows it.
            if ((bool)group.CheckAddPackageElement(entity))
            {
                group.AddPackageElement(entity);
            }
        }

        internal void UpdateObjectReference(BaseElement entity)
        {
            List<IObjectReference> decrementList = new List<IObjectReference>();
            decrementList = entity.GetOwnedORefs(decrementList);

            this.updateProtocols.UpdateObjectReferences(decrementList);
        }

        internal void UpdateObjectReferenceNoUnlink(BaseElement entity)
        {
            List<IObjectReference> decrementList = new List<IObjectReference>();
            decrementList = entity.GetOwnedORefs(decrementList);
            IEntityBase target;
            foreach (IObjectReference oref in decrementList)
            {
                // A reference is redirected only when its current target resolves and the deep
                // update protocol maps that target to a replacement; unlike UpdateObjectReference,
                // the old link is not passed to the protocol for unlinking.
                if (((ObjectReference)oref).CheckGetTarget() && ((DeepUpdateProtocol)updateProtocols).TryGetValue(oref.Target, out target))
                {
                    ((ObjectReference)oref).DeepUpdate(new ObjectReference(((ObjectReference)oref).Owner, (IBaseElement)target));
                }
            }
        }

        /// <summary>
        /// Updates the target element with the content of the source element.
        /// </summary>
        /// <param name="target">The element to be updated.</param>
        /// <param name="source">The element providing the new content.</param>
        internal void DeepUpdate(BaseElement target, BaseElement source)
        {
            DeepUpdate(target, source, false);
        }

        /// <summary>
        /// Updates the target element with the content of the source element.
        /// </summary>
        /// <param name="target">The element to be updated.</param>
        /// <param name="source">The element providing the new content.</param>
        /// <param name="merge">Whether existing content is to be merged.</param>
        internal void DeepUpdate(BaseElement target, BaseElement source, bool merge)
        {
            // The source is given the target's owner for the update and detached again afterwards.
            source.TrySetOwner(target.Owner);
            // All owned children of the target are walked before updating, so all content is
            // touched before it is replaced.
            AssureLoading(target);
            try
            {
                if (merge)
                {
                    SpecialDeepUpdate(target, source);
                }
                else
                {
                    target.DeepUpdateWithProtocol(source, this.updateProtocols);
                }


                source.TrySetOwner(null);

                // A module configuration also takes the definition reference of the source.
                if (source is ModuleConfiguration)
                {
                    ModuleConfiguration sourceMC = source as ModuleConfiguration;
                    (target as ModuleConfiguration).DefinitionReference = sourceMC.DefinitionReference;
                }
            }
            catch (Exception)
            {
                source.TrySetOwner(null);
                throw;
            }
        }

        private void SpecialDeepUpdate(BaseElement target, BaseElement source)
        {
            if (target is CompositionType)
            {
                // When MergeEmptyCompositions is set, the listed composition contents are passed
                // to the deep update as a name list; otherwise the plain update is used.
                if (Parent.MergeEmptyCompositions == false)
                {
                    target.DeepUpdateWithProtocol(source, this.updateProtocols);
                }
                else
                {
                    target.DeepUpdateWithProtocol(source, this.updateProtocols,
                                                                   new string[] {
                                                    "atomicSoftwareComponents",
                                                    "calibrationComponents",
                                                     "assemblyConnections",
                                                     "adapterSoftwareComponents",                            
                                                     "compositions",
                                                     "compositionDiagrams",
                                                     "defaultDiagram",
                                                     "delegationConnections"}
                        );
                }
            }
            else if (target is AtomicSoftwareComponentType)
            {
                // When KeepExistingIBs is set, the listed behaviour and project data members are
                // passed to the deep update as a name list.
                if (Parent.KeepExistingIBs == false)
                {
                    target.DeepUpdateWithProtocol(source, this.updateProtocols);
                }
                else
                {
                    target.DeepUpdateWithProtocol(source, this.updateProtocols,
                                                                   new string[] {
                                                     "defaultInternalBehaviour",
                                                     "ideProjectConfigData",
                                                     "internalBehaviours" }
                        );
                }
            }
            else
            {
                target.DeepUpdateWithProtocol(source, this.updateProtocols);
            }

        }

        /// <summary>
        /// Walks all owned entities of the given element recursively.
        /// </summary>
        /// <param name="target">The element to walk.</param>
        private static void AssureLoading(BaseElement target)
        {
            if (target == null)
            {
                return;
            }

            foreach (BaseElement child in target.OwnedEntities)
            {
                AssureLoading(child);
            }
        }

        /// <summary>
        /// Checks whether imported nodes collide in their targets.
        /// </summary>
        /// <param name="collisions">The comma separated names of the colliding nodes.</param>
        /// <returns>True if collisions were found.</returns>
        internal bool HasTargetCollisions(out string collisions)
        {
            List<EntityNode> collisionList = new List<EntityNode>();
            LocateTargetCollisions(collisionList);
            // Names are joined with ", ", for example "A, B"; without collisions the out string is
            // empty.
            if (0 < collisionList.Count)
            {
                collisions = FormatCollisionList(collisionList);
                return true;
            }
            else
            {
                collisions = String.Empty;
                return false;
            }
        }

        private string FormatCollisionList(List<EntityNode> collisionList)
        {
            StringBuilder builder = new StringBuilder();
            foreach (EntityNode curListEntry in collisionList)
            {
                if (builder.Length > 0)
                {
                    builder.Append(", ");
                }
                builder.Append(curListEntry.Name);
            }
            return builder.ToString();
        }

        private void LocateTargetCollisions(List<EntityNode> collisionList)
        {
            Dictionary<string, Dictionary<string, int>> targetSet = new Dictionary<string, Dictionary<string, int>>();
            LocateTargetCollisions(this.ArResults.RootNode, targetSet, collisionList);
        }

        private void LocateTargetCollisions(PackageNode node, Dictionary<string, Dictionary<string, int>> targetSet, List<EntityNode> collisionList)
        {
            // Only package nodes are descended into; other nodes are not checked here.
            foreach (BaseNode curNode in node.Children)
            {
                if (curNode is PackageNode)
                {
                    this.LocateTargetCollisions(curNode as PackageNode, targetSet, collisionList);
                    continue;
                }
            }
        }

        internal CommunicationFolderValue CreateOrGetCommunicationFolder(SystemValue targetSystem, string path)
        {
            // Create a CommunicationFolderValue in SystemDesk...
            String[] qualifier = path.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            CommunicationFolderValue commFolder = targetSystem.NetworkCommunication;
            for (int i = 0; i < qualifier.Count(); ++i)
            {

                CommunicationFolderValue childFolder = this.GetSubCommFolder(commFolder, qualifier[i]);
                if (childFolder == null)
                {
                    commFolder = commFolder.AddNewCommunicationFolder();
                    commFolder.Name = qualifier[i];
                }
                else
                {
                    commFolder = childFolder;
                }
            }

            return commFolder;
        }

        private CommunicationFolderValue GetSubCommFolder(CommunicationFolderValue commFolder, String subFoldername)
        {
            foreach (CommunicationFolderValue child in commFolder.ContainingFolders)
            {
                if (child.Name.Equals(subFoldername))
                {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the replace partner with the given qualifiers and name.
        /// </summary>
        /// <param name="folder">The namespace to search in.</param>
        /// <param name="qualifiers">The qualifiers of the searched element.</param>
        /// <param name="Name">The name of the searched element.</param>
        /// <param name="forProject">Whether the search covers all sub namespaces.</param>
        /// <returns>The found element, or null.</returns>
        internal static NamedEntity SearchReplacePartner(Namespace folder, string[] qualifiers, string Name, bool forProject)
        {
            List<string> search = new List<string>();
            if (qualifiers != null)
            {
                search.AddRange(qualifiers);
            }
            search.Add(Name);

            // The project search covers all sub namespaces of the same system; otherwise only one
            // level below the folder is searched.
            return SearchHelper.SearchInHEntity(folder, search.ToArray(), (forProject) ? SearchDirection.AllSubSameSys : SearchDirection.OneSub, true);
        }

        /// <summary>
        /// Searches the replace partner with the given qualifiers and name.
        /// </summary>
        /// <param name="folder">The namespace to search in.</param>
        /// <param name="qualifiers">The qualifiers of the searched element.</param>
        /// <param name="Name">The name of the searched element.</param>
        /// <returns>The found element, or null.</returns>
        internal static NamedEntity SearchReplacePartner(Namespace folder, string[] qualifiers, string Name)
        {
            // Without a folder no search is made and null is returned.
            if (folder != null)
            {
                return SearchReplacePartner(folder, qualifiers, Name, false);
            }

            return null;
        }

        /// <summary>
        /// Checks whether an imported type may replace a partner of another type.
        /// </summary>
        /// <param name="partnerType">The type of the replace partner.</param>
        /// <param name="importedType">The type of the imported element.</param>
        /// <returns>True if the types are compatible.</returns>
        internal static bool IsReplaceTypeCompatible(Type partnerType, Type importedType)
        {
            // Only a software system partner replaced by an imported composition type counts as
            // compatible.
            return partnerType.Equals(typeof(SoftwareSystem)) && importedType.Equals(typeof(CompositionType));
        }

        /// <summary>
        /// Processes the delayed service connectors of the given node.
        /// </summary>
        /// <param name="ecuSwCompositionNode">The node holding the delayed service connectors.</param>
        /// <param name="ecu">The ECU configuration the connectors refer to.</param>
        internal void LinkServiceConnectors(EcuSwCompositionNode ecuSwCompositionNode, EcuConfiguration ecu)
        {
            foreach (ComponentContext.ServiceConnectorStruct sc in ecuSwCompositionNode.delayedServiceConnectors)
            {
                Parent.ThisConverter.ConversionContext.ComponentContext.ProcessServiceConnector(sc, ecu);
            }
        }

        internal void UpdateNetworkReplacePartners()
        {

            UpdateReplacePartner(Parent.ThisConverter.ConversionContext.ArResults.RootNode);

        }

        private void UpdateReplacePartner(BaseNode node)
        {
            BaseNode currNode = node;
            if (currNode is PackageNode)
            {
                PackageNode curNode = currNode as PackageNode;
                foreach (BaseNode baseNode in curNode.Children)
                {
                    this.UpdateReplacePartner(baseNode);
                }
            }
            else if (currNode is FibexElementRefNode)
            {
                FibexElementRefNode fibNodes = currNode as FibexElementRefNode;
                // Each Fibex element reference node sets its target again with the same system and
                // node, so the target is looked up anew.
                fibNodes.SetTarget(fibNodes.TargetSystem, fibNodes.TargetSystemNode, true, this);
            }

        }

        /// <summary>
        /// Creates or gets the Folder described by the given path in the project.
        /// </summary>
        /// <param name="targetInProject">The path of folder names; the first entry is skipped.</param>
        /// <returns>The specified Folder.</returns>
        internal Folder CreateOrGetFolder(List<string> targetInProject)
        {
            Folder curFolder = Parent.ProjectRoot.Root;

            // The first path entry stands for the project root and is skipped; missing folders are
            // created on the way.
            for (int i = 1; i < targetInProject.Count; i++)
            {
                Folder foundFolder = GetSubCommFolder(curFolder, targetInProject[i]);
                if (foundFolder == null)
                {
                    curFolder = curFolder.AddNewChildFolder();
                    curFolder.Name = targetInProject[i];
                }
                else
                {
                    curFolder = foundFolder;
                }
            }

            return curFolder;
        }

        private Folder GetSubCommFolder(Folder commFolder, String subFoldername)
        {
            foreach (Folder child in commFolder.ChildFolders)
            {
                if (child.Name.Equals(subFoldername))
                {
                    return child;
                }
            }
            return null;
        }
    }
}
