/*
 * Transfers import results held in ArIntermediateResults into the project's data model. Distribute
 * walks the result tree in two passes over a fixed sequence of entity types: first with
 * replaceMode true, then with it false. Between and after the passes it adjusts object references,
 * re-initializes port interface parts and re-resolves access and event references by name.
 * AfterDeepUpdate collects the update protocols that AfterDistribution applies, and Distribute
 * clears them when it finishes. Helpers create library folders and package groups, assign entities
 * to packages and report name collisions among nodes that share a distribution target.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Core;
using System.Reflection;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Performs the actual data transfer from intermediate results to SystemDesk's data model.
    /// </summary>
    public class ArDistributor : DataDistributor
    {
        /// <summary>
        /// When true, HandlePackageAssignment returns at once, so no entity is moved into a package
        /// group.
        /// </summary>
        private bool ignoreArStructure = false;
        private SoftwareSystemDistributor softwareSystemDistributor;
        private LibraryDistributor libDistributor;
        private EcuConfigurationDistributor ecuDistributor;
        /// <summary>
        /// Filled by AfterDeepUpdate and handed to AdjustObjectReferences on each AfterDistribution
        /// call. Cleared at the end of every Distribute call, whether it succeeds or fails.
        /// </summary>
        private List<IUpdateProtocol> updateProtocols = new List<IUpdateProtocol>();
        /// <summary>
        /// True during the first distribution pass and false during the second. After a successful
        /// Distribute it stays false. Node code reads it through ReplaceMode.
        /// </summary>
        private Boolean replaceMode = true;
        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="results">The import source</param>
        /// <param name="parent">The parent import plug-in</param>
        public ArDistributor(ArIntermediateResults results, AutosarImportPlugin parent)
            : base(results, parent)
        {
            // Each sub-distributor is built once, gets this instance and lives as long as it does.
            softwareSystemDistributor = new SoftwareSystemDistributor(this);
            libDistributor = new LibraryDistributor(this);
            ecuDistributor = new EcuConfigurationDistributor(this);
        }

        #region Properties

        internal LibraryDistributor LibDistributor
        {
            get { return libDistributor; }
        }

        internal EcuConfigurationDistributor EcuDistributor
        {
            get { return ecuDistributor; }
        }

        internal ArIntermediateResults ArResults
        {
            // The cast uses 'as', so it yields null when the stored results are of another type.
            get { return intermediateResults as ArIntermediateResults; }
            set { intermediateResults = value; }
        }
        /// <summary>
        /// Whether to ignore existing package structures or not.
        /// If ignored, no package assignment is performed.
        /// Defaults to false.
        /// </summary>
        public bool IgnoreArStructure
        {
            get { return ignoreArStructure; }
            set { ignoreArStructure = value; }
        }

        /// <summary>
        /// The parent import plug-in.
        /// </summary>
        public new AutosarImportPlugin Parent
        {
            // Hides the base Parent. Returns null when the parent is not an AutosarImportPlugin.
            get { return parent as AutosarImportPlugin; }
        }

        internal SoftwareSystemDistributor SwDistributor
        {
            get { return softwareSystemDistributor; }
        }

        #endregion
        /// <summary>
        /// Distributes the intermediate results to the workspace
        /// </summary>
        /// <returns>True on success</returns>
        public override bool Distribute()
        {
            try
            {
                // Each Distribute call below walks the whole tree for one entity type. The order
                // of the calls is fixed.
                ArResults.RootNode.AdjustOwners();
                replaceMode = true;
                // In the first pass, interface parts are re-initialized and references healed
                // after internal behaviours are distributed and before software component types.
                // Component distribution therefore sees the adjusted ports.
                ArResults.RootNode.Distribute(this, typeof(ScalingType), true);
                ArResults.RootNode.Distribute(this, typeof(DataType), true);
                ArResults.RootNode.Distribute(this, typeof(ModeDeclarationGroupType), true);
                ArResults.RootNode.Distribute(this, typeof(InterfaceType), true);
                ArResults.RootNode.Distribute(this, typeof(ImplementationEntity), true);
                ArResults.RootNode.Distribute(this, typeof(InternalBehaviourEntity), true);
                // Applies the update protocols collected so far to the tree's object references
                // before port interface parts are re-initialized.
                AfterDistribution();
                AdjustPortInterfaceElements();
                ArResults.RootNode.Distribute(this, typeof(SoftwareComponentType), true);
                ArResults.RootNode.Distribute(this, typeof(ModuleConfiguration), true);
                ArResults.RootNode.Distribute(this, typeof(EcuConfiguration), true);
                // Empties the four healing lists after the first pass, so the second pass starts
                // without recorded entries.
                ClearHealing();
                AfterDistribution();
                replaceMode = false;
                // The second pass repeats the same type order with the replace flag false. It has
                // no healing step between types.
                ArResults.RootNode.Distribute(this, typeof(ScalingType), false);
                ArResults.RootNode.Distribute(this, typeof(DataType), false);
                ArResults.RootNode.Distribute(this, typeof(ModeDeclarationGroupType), false);
                ArResults.RootNode.Distribute(this, typeof(InterfaceType), false);
                ArResults.RootNode.Distribute(this, typeof(ImplementationEntity), false);
                ArResults.RootNode.Distribute(this, typeof(InternalBehaviourEntity), false);
                ArResults.RootNode.Distribute(this, typeof(SoftwareComponentType), false);
                ArResults.RootNode.Distribute(this, typeof(ModuleConfiguration), false);
                ArResults.RootNode.Distribute(this, typeof(EcuConfiguration), false);
                AfterDistribution();
                // Runs after all distribution and reference adjustment are done.
                HandleComspecs();
                return true;
            }
            catch (Exception)
            {
                // Reports an internal error to the parent plug-in. The bare throw then passes the
                // original exception and stack trace on to the caller.
                parent.SubmitMessage(new InternalErrorMessage());
                throw;
            }
            finally
            {
                updateProtocols.Clear();
            }
        }

        private void HandleComspecs()
        {
            // Com specs are handled only when the import target is a CompositionValue. For any
            // other target nothing happens.
            if (Parent.ImportTarget is CompositionValue)
            {
                ArResults.RootNode.HandleComSpecs(softwareSystemDistributor, Parent.ImportTarget as CompositionValue);
            }
        }

        private void ClearHealing()
        {
            ArResults.ClientAccessPortHealing.Clear();
            ArResults.EventToPortOperationHealing.Clear();
            ArResults.EventToPortDataHealing.Clear();
            ArResults.OperationAccessToPortHealing.Clear();
        }

        /// <summary>
        /// Performs the same healing that AdjustPortInterfaceElements does, but without
        /// re-initializing interface parts first.
        /// </summary>
        private void HealDataAccess()
        {
            HealPortDateElementReferences();
        }

        /// <summary>
        /// Recurses through package nodes. An atomic component node counts only when it is selected
        /// for import or referenced at least once. Its replace partner, which is the existing
        /// entity, is read in preference to its own entity. Other node kinds are ignored.
        /// </summary>
        private void RememberDataAccess(ArResultNode node)
        {
            if (node is AtomicSoftwareComponentNode)
            {
                if (node.SelectedForImport || node.SelectedAsReferencedCount > 0)
                {
                    if (node.ReplacePartner != null)
                    {
                        AddDataAccesses(node.ReplacePartner as AtomicSoftwareComponentType);
                    }
                    else
                    {
                        AddDataAccesses(node.Entity as AtomicSoftwareComponentType);
                    }
                }
            }
            else if (node is PackageNode)
            {
                foreach (ArResultNode n in node.Children)
                {
                    RememberDataAccess(n);
                }
            }
        }

        /// <summary>
        /// For every internal behaviour, this records each runnable's data and operation accesses
        /// and each RTE event. Each record keeps the name of the current target and the interface
        /// part that owns it. The Heal methods later use that pair to find the element again by
        /// name. A null component, including a failed cast, records nothing.
        /// </summary>
        private void AddDataAccesses(AtomicSoftwareComponentType aswc)
        {
            if (aswc == null)
            {
                return;
            }
            foreach (InternalBehaviourEntity ibe in aswc.InternalBehaviours)
            {
                foreach (Runnable r in ibe.Runnables)
                {
                    foreach (DataAccessDetail dad in r.DataAccess)
                    {
                        // Only references whose target currently resolves are recorded. Unresolved
                        // ones are left out.
                        if (dad.AssociatedInterfaceElement.CheckGetTarget())
                        {
                            ArIntermediateResults.DataAccessToPortHealer h = new ArIntermediateResults.DataAccessToPortHealer();
                            h.operationAccess = dad;
                            h.name = dad.AssociatedInterfaceElementTarget.Name;
                            h.part = dad.AssociatedInterfaceElementTarget.OwnerSenderReceiver;
                            ArResults.ClientAccessPortHealing.Add(h);
                        }
                    }
                    foreach (OperationAccessDetail oad in r.OperationAccess)
                    {
                        if (oad.AssociatedOperation.CheckGetTarget())
                        {
                            ArIntermediateResults.OperationAccessToPortHealer h =
                                new ArIntermediateResults.OperationAccessToPortHealer();
                            h.operationAccess = oad;
                            h.name = oad.AssociatedOperationTarget.Name;
                            h.part = oad.AssociatedOperationTarget.OwnerClientServerPart;
                            ArResults.OperationAccessToPortHealing.Add(h);
                        }
                    }
                }
                foreach (RteEvent rev in ibe.RteEvents)
                {
                    // The two type checks are independent rather than else-if, so an event of both
                    // kinds would be recorded in both lists.
                    if (rev is OperationInvokedEvent)
                    {
                        OperationInvokedEvent ev = rev as OperationInvokedEvent;
                        if (ev.AssociatedOperation.CheckGetTarget())
                        {
                            ArIntermediateResults.EventToPortOperationStruct h = new ArIntermediateResults.EventToPortOperationStruct();
                            h.event_ = ev;
                            h.name = ev.AssociatedOperationTarget.Name;
                            h.part = ev.AssociatedOperationTarget.OwnerClientServerPart;
                            ArResults.EventToPortOperationHealing.Add(h);
                        }
                    }
                    if (rev is InterfaceElementRelatedRteEvent)
                    {
                        InterfaceElementRelatedRteEvent ev = rev as InterfaceElementRelatedRteEvent;
                        if (ev.AssociatedInterfaceElement.CheckGetTarget())
                        {
                            ArIntermediateResults.EventToPortDataStruct h = new ArIntermediateResults.EventToPortDataStruct();
                            h.event_ = ev;
                            h.name = ev.AssociatedInterfaceElementTarget.Name;
                            // The owner is cast with 'as'. If it is not a sender-receiver part,
                            // the record's part is null.
                            h.part = ev.AssociatedInterfaceElementTarget.Owner as SenderReceiverInterfacePart;
                            ArResults.EventToPortDataHealing.Add(h);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Re-initializes the interface parts of every selected component's ports, then re-resolves
        /// the recorded references against the re-initialized parts.
        /// </summary>
        private void AdjustPortInterfaceElements()
        {
            AdjustInterfaceParts(ArResults.RootNode);
            HealPortDateElementReferences();
        }

        /// <summary>
        /// Healing runs in list order: operation accesses, operation events, data accesses, then
        /// data events. Each entry is handled on its own.
        /// </summary>
        private void HealPortDateElementReferences()
        {
            foreach (ArIntermediateResults.OperationAccessToPortHealer healer in ArResults.OperationAccessToPortHealing)
            {
                HealOperationAccessToPort(healer);
            }

            foreach (ArIntermediateResults.EventToPortOperationStruct healer in ArResults.EventToPortOperationHealing)
            {
                HealEventToPort(healer);
            }

            foreach (ArIntermediateResults.DataAccessToPortHealer healer in ArResults.ClientAccessPortHealing)
            {
                HealDataAccessToPort(healer);
            }

            foreach (ArIntermediateResults.EventToPortDataStruct healer in ArResults.EventToPortDataHealing)
            {
                HealEventToPortData(healer);
            }
        }

        private void HealEventToPortData(ArIntermediateResults.EventToPortDataStruct var)
        {
            SenderReceiverInterfacePart srip = var.part;
            // Searches the recorded part for the recorded name. If no PortDataInterfaceElement is
            // found, the event keeps its current reference.
            PortDataInterfaceElement id = SearchHelper.SearchInHEntity(srip, new string[] { var.name }, 0, false, false) as PortDataInterfaceElement;
            if (id != null)
            {
                var.event_.AssociatedInterfaceElement.Update(id);
            }
        }
        private void HealEventToPort(ArIntermediateResults.EventToPortOperationStruct var)
        {
            ClientServerInterfacePart csip = var.part;
            // The same lookup is used for operations: a missing PortOperationServer leaves the
            // event's reference unchanged.
            PortOperationServer id = SearchHelper.SearchInHEntity(csip, new string[] { var.name }, 0, false, false) as PortOperationServer;
            if (id != null)
            {
                var.event_.AssociatedOperation.Update(id);
            }
        }

        private void HealOperationAccessToPort(ArIntermediateResults.OperationAccessToPortHealer var)
        {
            ClientServerInterfacePart csip = var.part;
            // Any PortOperation under the recorded part qualifies. If nothing is found, the access
            // detail is left untouched.
            PortOperation id = SearchHelper.SearchInHEntity(csip, new string[] { var.name }, 0, false, false) as PortOperation;
            if (id != null)
            {
                var.operationAccess.AssociatedOperation.Update(id);
            }
        }

        private void HealDataAccessToPort(ArIntermediateResults.DataAccessToPortHealer var)
        {
            SenderReceiverInterfacePart srip = var.part;
            // Reads the healer's operationAccess field, which holds a DataAccessDetail for data
            // accesses.
            PortDataInterfaceElement id = SearchHelper.SearchInHEntity(srip, new string[] { var.name }, 0, false, false) as PortDataInterfaceElement;
            if (id != null)
            {
                var.operationAccess.AssociatedInterfaceElement.Update(id);
            }
        }

        /// <summary>
        /// An unselected node is skipped together with its whole subtree. Package nodes recurse
        /// into their children. For component types, the replace partner's ports are used when a
        /// partner exists. When that partner is a SoftwareSystem, the ports of its top-level
        /// composition type are used.
        /// </summary>
        private void AdjustInterfaceParts(ArResultNode node)
        {
            if (!node.SelectedForImport)
            {
                return;
            }
            if (node is PackageNode)
            {
                foreach (ArResultNode child in node.Children)
                {
                    AdjustInterfaceParts(child);
                }
            }
            if (node.Entity is SoftwareComponentType)
            {
                if (node.ReplacePartner != null)
                {
                    if (node.ReplacePartner is SoftwareSystem)
                    {
                        AdjustInterfaceParts(((SoftwareSystem)node.ReplacePartner).TopLevelCompositionType.AssemblyPorts);
                    }
                    else
                    {
                        AdjustInterfaceParts((node.ReplacePartner as SoftwareComponentType).AssemblyPorts);
                    }
                }
                else
                {
                    AdjustInterfaceParts((node.Entity as SoftwareComponentType).AssemblyPorts);
                }
            }
        }

        /// <summary>
        /// Ports whose port type does not resolve are skipped. For each remaining port, the
        /// non-public parameterless InternalInitialize is called on every interface part of its
        /// type through reflection. InvokeMember throws if no such method exists.
        /// </summary>
        private void AdjustInterfaceParts(IAssemblyPortList iAssemblyPortList)
        {
            foreach (AssemblyPortPart app in iAssemblyPortList)
            {
                if (app.CheckGetPortEntityType())
                {
                    foreach (InterfacePart ip in app.PortEntityType.Interfaces)
                    {
                        object[] a = new object[0];
                        ip.GetType().InvokeMember("InternalInitialize", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod,
                            null, ip, a);
                    }
                }
            }
        }

        /// <summary>
        /// Applies every collected update protocol to the object references in the result tree.
        /// </summary>
        private void AfterDistribution()
        {
            ArResults.RootNode.AdjustObjectReferences(updateProtocols);
        }

        /// <summary>
        /// Returns null for a null path or one with at most one name. Names at index 0 and 1 are
        /// skipped, and the walk starts at the project library. Example: names [r, p, a, b] yield
        /// folder a under the library, then b under a. With exactly two names the loop does not
        /// run, and the library itself is returned if it is a LibraryFolder. Once any step returns
        /// null, every later step returns null too.
        /// </summary>
        internal LibraryFolder CreateOrGetFolder(Pathname path)
        {
            if (path == null) return null;
            if (path.NameList.Count <= 1) return null;
            ProjectLibrary rootLib = parent.ProjectRoot.ProjectLibrary;
            LibraryFolder curFolder = rootLib as LibraryFolder;
            for (int i = 2; i < path.NameList.Count; i++)
            {
                curFolder = CreateOrGetFolder(path.NameList[i], curFolder);
            }
            return curFolder;
        }
        internal LibraryFolder CreateOrGetFolder(string folderName, LibraryFolder curFolder)
        {
            if (folderName == null || curFolder == null) return null;
            // The first child with an exactly equal name is reused.
            foreach (LibraryFolder lf in curFolder.ChildLibraryFolders)
            {
                if (lf.Name == folderName)
                {
                    return lf;
                }
            }
            // A new child folder is created only under an unlocked folder. A locked folder without
            // a matching child yields null.
            if (!curFolder.IsLocked)
            {
                LibraryFolder newFolder = new LibraryFolder();
                newFolder.Name = folderName;
                curFolder.ChildLibraryFolders.Add(newFolder);
                return newFolder;
            }
            return null;
        }
        /// <summary>
        /// The package is resolved or created through the base class. A group already holding a
        /// resolvable reference to the entity is preferred. Next comes a group whose ARFile maps to
        /// the same file name. Otherwise a new group is added, named after the file.
        /// </summary>
        internal PackageGroup CreateOrGetGroup(Pathname arPath, string fileName, IPackageElement entity)
        {
            Package owner = base.CreateOrGetPackage(arPath);
            foreach (PackageGroup g in owner.Groups)
            {
                foreach (ObjectReference or in g.PackageElements)
                {
                    if (or.CheckGetTarget() && or.Target == entity)
                    {
                        return g;
                    }
                }
            }
            foreach (PackageGroup g in owner.Groups)
            {
                if (UriTools.GetVersionControlFileFromUri(g.ARFile) == fileName)
                {
                    return g;
                }
            }
            PackageGroup newGroup = new PackageGroup();
            newGroup.Name = CreatePackageGroupName(owner, fileName);
            // The new group's ARFile is built from an empty first argument and the file name. The
            // second loop above compares against this mapping.
            newGroup.ARFile = UriTools.GetVersionControlFileUri(String.Empty, fileName);
            owner.Groups.Add(newGroup);
            return newGroup;
        }
        /// <summary>
        /// FileInfo.Name drops the directory part: "models/a.xml" gives "a.xml".
        /// CreateNewDefaultName then derives a name for it inside the owner namespace.
        /// </summary>
        private string CreatePackageGroupName(Namespace owner, string fileName)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            string name = fi.Name;
            return Namespace.CreateNewDefaultName(owner, name, name);
        }
        /// <summary>
        /// Returns at once when package structure is ignored. Otherwise the path comes from
        /// PathOverride if set, else from the parent package node's ArPath. The replace partner is
        /// used in preference to the node's own entity.
        /// </summary>
        internal void HandlePackageAssignment(ArResultNode node)
        {
            if(ignoreArStructure)
            {
                return;
            }
            Pathname pathName;
            if(node.PathOverride != null)
            {
                pathName = node.PathOverride;
            }
            else
            {
                pathName = node.ParentPackageNode.ArPath;
            }
            IPackageElement entity = node.ReplacePartner as IPackageElement;
            if(entity == null)
            {
                entity = node.Entity as IPackageElement;
            }
            // The group is resolved, and possibly created, before the null check on the entity, so
            // a group can be added even when there is no entity to place in it.
            PackageGroup pg = CreateOrGetGroup(pathName, node.FileName, entity);
            if (entity != null)
            {
                if (entity.PackageGroupReference.CheckGetTarget())
                {
                    // If the entity already points at this group, nothing changes. Otherwise it is
                    // removed from its old group before being reassigned.
                    if (entity.PackageGroupReference.EqualsTarget(pg))
                    {
                        return;
                    }
                    entity.PackageGroupReferenceTarget.RemoveElementFromPackageGroup(entity);
                }
            }
            if (entity == null)
            {
                return;
            }
            entity.PackageGroupReference.Update(pg);
            // The entity's reference is updated first. It is added to the group's element list
            // only when CheckAddElementToPackageGroup allows it.
            if (pg.CheckAddElementToPackageGroup(entity, null))
            {
                pg.AddElementToPackageGroup(entity);
            }
        }

        /// <summary>
        /// Detaches the entity from its owner and sets the private ownerId field to null through
        /// reflection, since new object[1] holds one null. A non-null protocol is then kept until
        /// the next AfterDistribution.
        /// </summary>
        internal void AfterDeepUpdate(HierarchicallyEntity entity, IUpdateProtocol updateProtocol)
        {
            entity.TrySetOwner(null);
            typeof(HierarchicallyEntity).InvokeMember("ownerId",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField,
                null, entity, new object[1]);
            if (updateProtocol == null)
            {
                return;
            }
            updateProtocols.Add(updateProtocol);
        }

        /// <summary>
        /// Gathers the entity's owned object references once. Every protocol then updates that same
        /// list, in list order.
        /// </summary>
        internal static void UpdateObjectReference(HierarchicallyEntity entity, List<IUpdateProtocol> updateProtocols)
        {
            List<IObjectReference> oRefs = entity.GetOwnedORefs();
            foreach (IUpdateProtocol p in updateProtocols)
            {
                p.UpdateObjectReferences(oRefs);
            }
        }

        internal Boolean ReplaceMode
        {
            get { return replaceMode; }
        }
        /// <summary>
        /// Before the deep update, the target's owned entity tree is enumerated. For a
        /// ModuleConfiguration, the private commonInformation field and the DefinitionReference are
        /// then copied from the source onto the target.
        /// </summary>
        internal static void DeepUpdate(EntityBase target, EntityBase source, out IUpdateProtocol updateProtocol)
        {
            AssureLoading(target as HierarchicallyEntity);
            target.DeepUpdate(source, out updateProtocol);
            if (source is ModuleConfiguration)
            {
                ModuleConfiguration s = source as ModuleConfiguration;
                typeof(ModuleConfiguration).InvokeMember("commonInformation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField,
                    null, target, new Object[] { s.CommonInformation });
                (target as ModuleConfiguration).DefinitionReference = s.DefinitionReference;
            }
        }

        /// <summary>
        /// Recursively enumerates OwnedEntities on every level of the tree. A null target,
        /// including a failed cast, returns at once.
        /// </summary>
        private static void AssureLoading(HierarchicallyEntity target)
        {
            if (target == null)
            {
                return;
            }
            foreach (HierarchicallyEntity owned in target.OwnedEntities)
            {
                AssureLoading(owned);
            }
        }

        /// <summary>
        /// Returns true with the colliding node names joined by ", ". For example, nodes A and B
        /// give "A, B". With no collisions it returns false and an empty string.
        /// </summary>
        internal bool HasTargetCollisions(out string collisions)
        {
            List<ArResultNode> collisionList = new List<ArResultNode>();
            LocateTargetCollisions(collisionList);
            if (collisionList.Count > 0)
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

        private string FormatCollisionList(List<ArResultNode> collisionList)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (ArResultNode node in collisionList)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(node.Name);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Collisions are tracked per distribution target, then per node name. The int value serves
        /// only as a presence marker.
        /// </summary>
        private void LocateTargetCollisions(List<ArResultNode> collisionList)
        {
            Dictionary<String, Dictionary<String, int>> targetSet =
                new Dictionary<string, Dictionary<string, int>>();
            LocateTargetCollisions(ArResults.RootNode as PackageNode, targetSet, collisionList);
        }
        private void LocateTargetCollisions(
            PackageNode node,
            Dictionary<String, Dictionary<String, int>> targetSet,
            List<ArResultNode> collisionList)
        {
            // Package nodes are only recursed into. Leaf nodes with a null or empty target are
            // ignored.
            foreach (ArResultNode child in node.Children)
            {
                if (child is PackageNode)
                {
                    LocateTargetCollisions(child as PackageNode, targetSet, collisionList);
                }
                else
                {
                    if (!String.IsNullOrEmpty((string)child.TypeDistributionTarget))
                    {
                        if (!targetSet.ContainsKey((string)child.TypeDistributionTarget))
                        {
                            targetSet.Add((string)child.TypeDistributionTarget, new Dictionary<string, int>());
                        }
                        // The first node with a given target and name is registered. Each later
                        // one is reported. Example: three nodes named X with target T add two
                        // entries, giving "X, X".
                        if (targetSet[(string)child.TypeDistributionTarget].ContainsKey(child.Name))
                        {
                            collisionList.Add(child);
                        }
                        else
                        {
                            targetSet[(string)child.TypeDistributionTarget].Add(child.Name, 1);
                        }
                    }
                }
            }
        }
    }
}
