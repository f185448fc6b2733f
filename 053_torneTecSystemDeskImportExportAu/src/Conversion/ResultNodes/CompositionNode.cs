/*
 * Places an imported composition type into the project during distribution. Depending on which
 * systems refer to it and what it replaces, it goes into a library folder, becomes the software
 * architecture of selected systems, or updates an existing composition or software system.
 * Distribution runs in a pass with swaOnly false and a pass with it true. The library-side steps
 * run in the first pass and the system-side steps in the second. SelectedSystemReferencesMe drives
 * the branching. RelinkObjektReferences and its helpers walk components, ports, connections and
 * runnables, asking the distributor to update each object reference without unlinking it.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.Systems;
    using ImportExport.AutosarImport.Conversion.SystemTemplate;
    using ImportExport.AutosarImport.Distribution;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Node class for composition configuration.
    /// </summary>
    internal class CompositionNode : SoftwareComponentNode
    {
        /// <summary>
        /// Composition nodes are shown to the user in the import preview.
        /// </summary>
        public CompositionNode(CompositionType entity, string fileName)
            : base(entity, fileName)
        {
            this.Visible = true;
        }

        /// <summary>
        /// The as cast yields null whenever Entity is not a CompositionType.
        /// </summary>
        internal CompositionType ThisComposition
        {
            get
            {
                return this.Entity as CompositionType;
            }
        }

        /// <summary>
        /// The folder path comes from TargetInProject with this node's Name; the suffix that
        /// TryAddCompositionType reports is not used.
        /// </summary>
        protected override void AddEntityToProject(ArDistributor distributor)
        {
            LibraryFolder targetFolder = distributor.CreateOrGetFolder(this.TargetInProject, this.Name);
            int suffix;
            targetFolder.TryAddCompositionType((CompositionType)this.Entity, out suffix);
        }

        internal override void Distribute(ArDistributor arDistributor)
        {
            this.DistributeSwa(arDistributor, false);
        }

        /// <summary>
        /// Progress is reported on every call, selected or not, so the count advances once per node
        /// and pass.
        /// </summary>
        internal void DistributeSwa(ArDistributor arDistributor, bool swaOnly)
        {
            arDistributor.Parent.DoProgressImport();
            if (this.SelectedForImport)
            {
                if (this.ReplacePartner != null)
                {
                    this.ReplaceCompositionInLibaryOrSystem(arDistributor, swaOnly);
                }
                else
                {
                    this.AddCompositionToProjectOrSystems(arDistributor, swaOnly);
                }

                // Package assignment runs after either the replace or the add branch, using
                // whatever Entity is by then.
                arDistributor.HandlePackageAssignment(this);
            }
            else
            {
                // Deletion of an unselected composition happens only in the non-swa pass, so the
                // second pass does not delete it again.
                if (!swaOnly)
                {
                    this.ThisEntity.Delete();
                }
            }
        }

        /// <summary>
        /// With no selected system pointing at this composition, the composition goes to the
        /// library in the non-swa pass. Otherwise everything waits for the swa pass.
        /// </summary>
        private void AddCompositionToProjectOrSystems(ArDistributor arDistributor, bool swaOnly)
        {
            List<SystemNode> swaRefs = this.SelectedSystemReferencesMe();
            if (swaRefs.Count > 0)
            {
                // Systems reference this composition, so the non-swa pass leaves it alone and the
                // swa pass builds their architectures.
                if (!swaOnly)
                {
                    return;
                }

                // References inside the composition are relinked before its content moves into or
                // is linked from a system architecture.
                RelinkObjektReferences(arDistributor, this.ThisComposition);
                // With exactly one referencing system, the composition is absorbed into that
                // system's own architecture and is not kept in the library.
                if (swaRefs.Count == 1)
                {
                    SystemValue node = (SystemValue)swaRefs[0].ThisEntity;
                    // When the system replaces an existing one that already has an architecture,
                    // that architecture is reused. It is linked to the imported composition and
                    // synchronized so it takes over its content.
                    if (swaRefs[0].ReplacePartner != null && ((SystemValue)swaRefs[0].ReplacePartner).SoftwareArchitecture != null)
                    {
                        node.SoftwareArchitecture = ((SystemValue)swaRefs[0].ReplacePartner).SoftwareArchitecture;
                        node.SoftwareArchitecture.TrySetLibraryElementLink(this.ThisComposition);
                        node.SynchronizeValueLayer();
                    }
                    else
                    {
                        node.SetNewSoftwareArchitecture(this.ThisComposition);
                    }

                    // The library link is dropped afterwards, so the architecture stands on its
                    // own once the composition is deleted below.
                    node.SoftwareArchitecture.DeleteLibraryLinkForSoftwareSystemOnly();
                    CopyAutosarUidFormType(this.ThisComposition, node.SoftwareArchitecture);
                    // Entity is switched to the architecture, so the later HandlePackageAssignment
                    // call acts on it rather than on the deleted composition.
                    this.ThisComposition.Delete();
                    this.Entity = node.SoftwareArchitecture;
                }
                else
                {
                    // With two or more referencing systems, the composition stays in the library
                    // and each system gets an architecture linked to it.
                    this.AddEntityToProject(arDistributor);
                    foreach (SystemNode item in swaRefs)
                    {
                        if (item.ReplacePartner != null)
                        {
                            ((SystemValue)item.ThisEntity).SoftwareArchitecture = ((SystemValue)item.ReplacePartner).SoftwareArchitecture;
                            ((SystemValue)item.ThisEntity).SoftwareArchitecture.TrySetLibraryElementLink(this.ThisComposition);
                            ((SystemValue)item.ThisEntity).SynchronizeValueLayer();
                        }
                        else
                        {
                            ((SystemValue)item.ThisEntity).SetNewSoftwareArchitecture(this.ThisComposition);
                        }
                    }
                }
            }
            else
            {
                // Nothing references the composition, so it goes into the library only in the
                // non-swa pass.
                if (!swaOnly)
                {
                    this.AddEntityToProject(arDistributor);
                }
            }
        }

        /// <summary>
        /// Copies the name and UUIDs from the composition onto the architecture by position. The
        /// n-th port value takes Ports[n]'s UUID, and connections work the same way. This relies on
        /// both sides listing elements in the same order, with the value side never longer than the
        /// composition side.
        /// </summary>
        internal static void CopyAutosarUidFormType(CompositionType composition, SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue softwareSystem)
        {
            softwareSystem.Name = composition.Name;
            softwareSystem.AutosarUUID = composition.AutosarUUID;
            var index = 0;
            foreach (PortValue port in softwareSystem.PortValues)
            {
                port.AutosarUUID = composition.Ports[index++].AutosarUUID;
            }

            index = 0;
            foreach (AssemblyConnectionValue connection in softwareSystem.AssemblyConnections)
            {
                connection.AutosarUUID = composition.AssemblyConnections[index++].AutosarUUID;
            }

            index = 0;
            foreach (DelegationConnectionValue connection in softwareSystem.DelegationConnections)
            {
                connection.AutosarUUID = composition.DelegationConnections[index++].AutosarUUID;
            }

            // Components are walked with an enumerator because SoftwareComponents is only
            // enumerated, not indexed. The k-th component value gets the k-th component's UUID.
            var item = composition.SoftwareComponents.GetEnumerator();
            foreach (SoftwareComponentValue component in softwareSystem.ComponentValues)
            {
                item.MoveNext();
                component.AutosarUUID = item.Current.AutosarUUID;
            }
        }

        /// <summary>
        /// Handles a composition that replaces something already in the project. ReplacePartner is
        /// either a software system inside a system or, in the final else branch, a library
        /// composition.
        /// </summary>
        private void ReplaceCompositionInLibaryOrSystem(ArDistributor arDistributor, bool swaOnly)
        {
            List<SystemNode> swaRefs = this.SelectedSystemReferencesMe();
            SoftwareSystem swSys = this.ReplacePartner as SoftwareSystem;
            if (swSys != null)
            {
                // This case covers no referencing system, or only the one system whose partner
                // owns the replaced software system.
                if (swaRefs.Count == 0 || (swaRefs.Count == 1 && swaRefs[0].ReplacePartner == swSys.OwnerSystemValue))
                {
                    // The system's architecture is linked to a library composition. The non-swa
                    // pass deep-updates that library element with the import. The swa pass relinks
                    // its references, resynchronizes the owning system, and discards the imported
                    // copy.
                    if (swSys.LibraryElementLink != null)
                    {
                        // library replacement
                        if (!swaOnly)
                        {
                            swSys.LibraryElementLink.DeepUpdate(this.ThisComposition);
                        }
                        else
                        {
                            RelinkObjektReferences(arDistributor, (CompositionType)swSys.LibraryElementLink);
                            swSys.OwnerSystemValue.SynchronizeValueLayer();
                            this.ThisComposition.Delete();
                        }
                    }
                    else
                    {
                        // The architecture has no library link, so only the swa pass acts. It
                        // links temporarily to the import and synchronizes to pull the content in,
                        // then drops the link and deletes the composition.
                        if (swaOnly)
                        {
                            RelinkObjektReferences(arDistributor, this.ThisComposition);
                            swSys.TrySetLibraryElementLink(this.ThisComposition);
                            swSys.OwnerSystemValue.SynchronizeValueLayer();
                            swSys.DeleteLibraryLinkForSoftwareSystemOnly();
                            this.ThisComposition.Delete();
                        }
                    }
                }
                else
                {
                    // Other systems refer to this composition as well, so besides updating the
                    // partner, each referencing system must get an architecture.
                    if (swSys.LibraryElementLink != null)
                    {
                        if (!swaOnly)
                        {
                            swSys.LibraryElementLink.DeepUpdate(this.ThisComposition);
                        }
                        else
                        {
                            // In the swa pass, each referencing system is pointed at the existing
                            // library element rather than at the imported composition.
                            arDistributor.UpdateObjectReferenceNoUnlink(swSys.LibraryElementLink);
                            swSys.OwnerSystemValue.SynchronizeValueLayer();
                            foreach (SystemNode item in swaRefs)
                            {
                                if (item.ReplacePartner != null)
                                {
                                    ((SystemValue)item.ThisEntity).SoftwareArchitecture = ((SystemValue)item.ReplacePartner).SoftwareArchitecture;
                                    ((SystemValue)item.ThisEntity).SoftwareArchitecture.TrySetLibraryElementLink(swSys.LibraryElementLink);
                                    ((SystemValue)item.ThisEntity).SynchronizeValueLayer();
                                }
                                else
                                {
                                    ((SystemValue)item.ThisEntity).SetNewSoftwareArchitecture((CompositionType)swSys.LibraryElementLink);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no library link, the non-swa pass puts the composition into the
                        // library and links the partner system to it. The swa pass attaches the
                        // referencing systems.
                        if (!swaOnly)
                        {
                            this.AddEntityToProject(arDistributor);
                            swSys.TrySetLibraryElementLink(this.ThisComposition);
                        }
                        else
                        {
                            RelinkObjektReferences(arDistributor, this.ThisComposition);
                            foreach (SystemNode item in swaRefs)
                            {
                                if (item.ReplacePartner != null)
                                {
                                    ((SystemValue)item.ThisEntity).SoftwareArchitecture = ((SystemValue)item.ReplacePartner).SoftwareArchitecture;
                                    ((SystemValue)item.ThisEntity).SoftwareArchitecture.TrySetLibraryElementLink(this.ThisComposition);
                                    ((SystemValue)item.ThisEntity).SynchronizeValueLayer();
                                }
                                else
                                {
                                    ((SystemValue)item.ThisEntity).SetNewSoftwareArchitecture(this.ThisComposition);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (!swaOnly)
                {
                    // The third argument tells the deep update whether the imported composition
                    // has no components.
                    arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity, this.IsEmptyComposition((CompositionType)this.ThisEntity));
                }
                else
                {
                    // The replaced library composition stays in place, so its references are
                    // relinked and the referencing systems are linked to it.
                    RelinkObjektReferences(arDistributor, (CompositionType)this.ReplacePartner);
                    foreach (SystemNode item in swaRefs)
                    {
                        if (item.ReplacePartner != null)
                        {
                            ((SystemValue)item.ThisEntity).SoftwareArchitecture = ((SystemValue)item.ReplacePartner).SoftwareArchitecture;
                            ((SystemValue)item.ThisEntity).SoftwareArchitecture.TrySetLibraryElementLink((CompositionType)this.ReplacePartner);
                            ((SystemValue)item.ThisEntity).SynchronizeValueLayer();
                        }
                        else
                        {
                            ((SystemValue)item.ThisEntity).SetNewSoftwareArchitecture((CompositionType)this.ReplacePartner);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the composition has no software components.
        /// </summary>
        private bool IsEmptyComposition(CompositionType composition)
        {
            return composition.SoftwareComponents.Count() == 0 ? true : false;
        }

        /// <summary>
        /// Recurses through nested compositions via SoftwareComponentType. Each component part is
        /// updated first, then its type's ports, and then this composition's ports and connection
        /// ends.
        /// </summary>
        internal static void RelinkObjektReferences(ArDistributor arDistributor, CompositionType compositionType)
        {
            foreach (SoftwareComponentPart compPart in compositionType.Components)
            {
                arDistributor.UpdateObjectReferenceNoUnlink(compPart);
                SoftwareComponentType(arDistributor, compPart.SoftwareComponentEntityType);
            }

            foreach (PortElement port in compositionType.Ports)
            {
                RelinkPorts(arDistributor, port);
            }

            foreach (AssemblyConnection conn in compositionType.AssemblyConnections)
            {
                RelinkConnectionEnds(arDistributor, conn, compositionType);
            }

            foreach (DelegationConnection conn in compositionType.DelegationConnections)
            {
                RelinkConnectionEnds(arDistributor, conn, compositionType);
            }
        }

        /// <summary>
        /// Relinks the ports of a component type. Nested compositions get a full
        /// RelinkObjektReferences, and atomic types also get their internal behaviours updated.
        /// </summary>
        internal static void SoftwareComponentType(ArDistributor arDistributor, SoftwareComponentType type)
        {
            foreach (PortElement port in type.Ports)
            {
                RelinkPorts(arDistributor, port);
            }

            var compType = type as CompositionType;
            if (compType != null)
            {
                RelinkObjektReferences(arDistributor, compType);
            }

            var atomicType = type as AtomicSoftwareComponentType;
            if (atomicType != null)
            {
                // { runnable elements are related to ecuTask instances and their timeing event }
                foreach (InternalBehaviourEntity runnable in atomicType.InternalBehaviours)
                {
                    arDistributor.UpdateObjectReferenceNoUnlink(runnable);
                }
            }
        }

        /// <summary>
        /// Ports without an interface part are skipped.
        /// </summary>
        internal static void RelinkPorts(ArDistributor arDistributor, PortElement portElement)
        {
            if (portElement.InterfacePart != null)
            {
                arDistributor.UpdateObjectReferenceNoUnlink(portElement.InterfacePart);
            }
        }

        /// <summary>
        /// Updates only the connection ends whose target can be resolved and is non-null;
        /// unresolved ends are left untouched.
        /// </summary>
        private static void RelinkConnectionEnds(ArDistributor arDistributor, LibraryElement connection, CompositionType compositionType)
        {
            var objektReferences = new List<IObjectReference>();
            foreach (ObjectReference connectionEnd in connection.GetOwnedORefs(objektReferences))
            {
                if (connectionEnd.CheckGetTarget() && connectionEnd.Target != null)
                {
                    arDistributor.UpdateObjectReferenceNoUnlink(connectionEnd);
                }
            }
        }

        /// <summary>
        /// Collects the selected system nodes that name this composition as their software
        /// architecture, found by comparing SwaReference with FullPath. Unselected systems are
        /// ignored, so an empty list means no selected system depends on this composition.
        /// </summary>
        private List<SystemNode> SelectedSystemReferencesMe()
        {
            var result = new List<SystemNode>();

            foreach (var item in this.referencedBy)
            {
                SystemNode systemnode = item as SystemNode;
                if (systemnode != null && item.SelectedForImport && systemnode.SwaReference == this.FullPath)
                {
                    result.Add((SystemNode)item);
                }
            }

            return result;
        }
    }
}
