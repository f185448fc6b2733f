/*
 * Keeps several lookup maps on the system in step with its entity lists, and reacts to elements
 * added inside software component values. The list-changed handlers rebuild or patch maps keyed by
 * implementation, ECU communication port, bus, data interface element value and software component
 * value. In each of these maps the first mapping met for a key is kept and later ones for the same
 * key are skipped. Reorder, replace and move-inside changes leave every map untouched. When an
 * element is added inside a component value, the system creates internal-behaviour and
 * implementation selections or updates mapping and runnable lists, and only then raises its own
 * added event; removals are only forwarded.
 */
namespace torneTec.SystemDesk.Entities.Systems
{
    using torneTec.SystemDesk.Entities.CommunicationSystems;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using InternalBehaviour = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    /// <summary>
    /// The wrapper class for managing AUTOSAR ARSystem elements.
    /// </summary>
    public partial class ARSystem : Namespace, IPackageElement
    {
        /// <summary>
        /// Rebuilds ImplementationSelectionPerImplementationEntity from the
        /// implementationSelections field whenever selections are added, inserted, removed or
        /// cleared. The event's own new and removed lists are not read; the whole field is scanned
        /// again each time.
        /// </summary>
        private void ImplementationSelectionListChanged(object sender, ListChangedEventArgs e)
        {
            // The handler expects EntityListChangedEventArgs, because the switch reads
            // EntityListChangedType from the cast result.
            EntityListChangedEventArgs ev = e as EntityListChangedEventArgs;

            switch (ev.EntityListChangedType)
            {
                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntitiesAdded:
                case EntityListChangedType.EntityInserted:
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                case EntityListChangedType.EntitiesRemoved:
                    // Clearing first lets the rescan drop keys of removed selections and of
                    // selections whose implementation no longer resolves, without tracking them
                    // one by one.
                    ImplementationSelectionPerImplementationEntity.Clear();
                    foreach (ImplementationSelection implementationSelection in implementationSelections)
                    {
                        // A selection gets an entry only if its implementation reference resolves
                        // to an ImplementationEntity and has a non-null Target; dangling
                        // references are left out of the map.
                        if (implementationSelection.Implementation.CheckTargetAs<ImplementationEntity>() && implementationSelection.Implementation.Target != null)
                        {
                            // The first selection per implementation wins: with selections A then
                            // B both pointing at implementation X, the map ends with X mapped to A
                            // and B is skipped. The guard also keeps Add from meeting an existing
                            // key.
                            if (!ImplementationSelectionPerImplementationEntity.ContainsKey(implementationSelection.ImplementationTarget))
                            {
                                ImplementationSelectionPerImplementationEntity.Add(implementationSelection.ImplementationTarget, implementationSelection);
                            }
                        }
                    }
                    break;

                // These change types keep the set of selections the same, so the map is left as it
                // is.
                case EntityListChangedType.Reorganized:
                case EntityListChangedType.EntitiesReplaced:
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntityMovedInside:
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedInside:
                case EntityListChangedType.EntitiesMovedOutside:
                    break;
            }
        }

        /// <summary>
        /// Keeps NetworkNodeMappingPerEcuComPort current. Adds are applied one entry at a time from
        /// the event's new entities. Removals drop the key held by each removed mapping and keys for
        /// ECU communication ports flagged as deleted.
        /// </summary>
        private void NetworkNodeMappingsListChanged(object sender, ListChangedEventArgs e)
        {
            EntityListChangedEventArgs ev = e as EntityListChangedEventArgs;

            switch (ev.EntityListChangedType)
            {
                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntitiesAdded:
                case EntityListChangedType.EntityInserted:
                    // Only the event's new entities are visited, so existing entries stay as they
                    // were.
                    foreach (NetworkNodeMapping networkNodeMapping in ev.NewEntityList)
                    {
                        // A mapping whose ECU communication port reference does not resolve gets
                        // no entry and is not looked up again later.
                        if (networkNodeMapping.EcuCommunicationPort.CheckTargetAs<EcuCommunicationPort>())
                        {
                            // An existing key is kept: if port P already maps to M1 and M2 for P
                            // is added, P still maps to M1.
                            if (!NetworkNodeMappingPerEcuComPort.ContainsKey(networkNodeMapping.EcuCommunicationPortTarget))
                            {
                                NetworkNodeMappingPerEcuComPort.Add(networkNodeMapping.EcuCommunicationPort.GetTargetAs<EcuCommunicationPort>(), networkNodeMapping);
                            }
                        }
                    }
                    break;

                case EntityListChangedType.EntityRemoved:
                case EntityListChangedType.EntitiesRemoved:
                case EntityListChangedType.Clear:
                    // Clear is handled through RemovedEntityList as well, so keys are dropped only
                    // for mappings the event reports as removed.
                    foreach (NetworkNodeMapping networkNodeMapping in ev.RemovedEntityList)
                    {
                        EcuCommunicationPort ownPort = null;
                        // The map is searched by value with == to find the port whose entry points
                        // at this removed mapping.
                        foreach (EcuCommunicationPort port in NetworkNodeMappingPerEcuComPort.Keys)
                        {
                            if (NetworkNodeMappingPerEcuComPort[port] == networkNodeMapping)
                            {
                                ownPort = port;
                                // Stopping the scan here and removing after the loop keeps the key
                                // collection unchanged while it is being enumerated.
                                break;
                            }
                        }

                        // ownPort stays null when the removed mapping never held a key, for
                        // example because its port did not resolve or an earlier mapping already
                        // held that port.
                        if (ownPort != null)
                        {
                            NetworkNodeMappingPerEcuComPort.Remove(ownPort);
                        }

                        // The key held by the removed mapping is dropped above. Further cleanup of
                        // deleted ports happens only for a removed mapping whose network node no
                        // longer resolves.
                        if (!networkNodeMapping.NetworkNode.CheckTargetAs<NetworkNode>())
                        {
                            // At most one port flagged IsDeleted is taken out per removed mapping
                            // in this pass; the first one met during enumeration is chosen.
                            EcuCommunicationPort toBeRemoved = null;
                            // The search again runs over the keys and removes only after the loop,
                            // so the collection is not changed while it is enumerated.
                            foreach (EcuCommunicationPort port in NetworkNodeMappingPerEcuComPort.Keys)
                            {
                                if (port.IsDeleted)
                                {
                                    toBeRemoved = port;
                                    break;
                                }
                            }

                            if (toBeRemoved != null)
                            {
                                if (NetworkNodeMappingPerEcuComPort.ContainsKey(toBeRemoved))
                                {
                                    NetworkNodeMappingPerEcuComPort.Remove(toBeRemoved);
                                }
                            }
                        }
                    }
                    break;

                // Reordering, replacing and moving mappings leave the map untouched.
                case EntityListChangedType.Reorganized:
                case EntityListChangedType.EntitiesReplaced:
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntityMovedInside:
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedInside:
                case EntityListChangedType.EntitiesMovedOutside:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the map of bus mappings per bus when the bus mappings change.
        /// </summary>
        private void BusMappingsListChanged(object sender, ListChangedEventArgs e)
        {
            // Both the add and the remove branches rebuild the whole map from
            // CommunicationMapping.BusMappings instead of reading the event's entity lists.
            EntityListChangedEventArgs ev = e as EntityListChangedEventArgs;

            switch (ev.EntityListChangedType)
            {
                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntitiesAdded:
                case EntityListChangedType.EntityInserted:
                    // Clearing and rescanning means added mappings appear and removed ones vanish
                    // simply by being present or absent in the current list.
                    BusMappingPerBus.Clear();
                    // The source is the live bus mapping list reached through
                    // CommunicationMapping, so that property must be set when this handler runs.
                    foreach (BusMapping busMapping in CommunicationMapping.BusMappings)
                    {
                        // Bus mappings whose bus reference does not resolve to a Bus are left out
                        // of the map.
                        if (busMapping.Bus.CheckTargetAs<Bus>())
                        {
                            // The first bus mapping per bus in list order wins; later mappings for
                            // the same bus are skipped.
                            if (!BusMappingPerBus.ContainsKey(busMapping.BusTarget))
                            {
                                BusMappingPerBus.Add(busMapping.BusTarget, busMapping);
                            }
                        }
                    }
                    break;

                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                case EntityListChangedType.EntitiesRemoved:
                    // Removals use the same full rebuild, so a bus held by a removed mapping can
                    // pass to another mapping for that bus still in the list.
                    BusMappingPerBus.Clear();
                    foreach (BusMapping busMapping in CommunicationMapping.BusMappings)
                    {
                        if (busMapping.Bus.CheckTargetAs<Bus>())
                        {
                            if (!BusMappingPerBus.ContainsKey(busMapping.BusTarget))
                            {
                                BusMappingPerBus.Add(busMapping.BusTarget, busMapping);
                            }
                        }
                    }
                    break;

                // Reorder, replace and move changes leave the bus map unchanged.
                case EntityListChangedType.Reorganized:
                case EntityListChangedType.EntitiesReplaced:
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntityMovedInside:
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedInside:
                case EntityListChangedType.EntitiesMovedOutside:
                    break;
            }
        }

        /// <summary>
        /// Handles the SwcInternalElementAdded event of a SoftwareComponentValue, that belongs to a composition or an atomic component or a composition component.
        /// </summary>
        /// <param name="sender">The SoftwareComponentValue sender.</param>
        /// <param name="parent">The SoftwareComponentValue or the parent of the ChangedElement.</param>
        /// <param name="changedElement">The newly added SoftwareComponent.InternalElement.</param>
        internal void SoftwareComponentValueInternalElementAdded(object sender, Identifiable parent, Identifiable changedElement)
        {
            // All three arguments are checked before any selection is created, so null input
            // causes no partial work. The single string argument becomes the exception's parameter
            // name.
            if (sender == null)
            {
                throw new System.ArgumentNullException("sender is null");
            }

            if (parent == null)
            {
                throw new System.ArgumentNullException("parent is null");
            }

            if (changedElement == null)
            {
                throw new System.ArgumentNullException("changedElement is null");
            }

            // A faulty value returns before the final FireSwcInternalElementAdded call, so no
            // selections are created and no event is raised for it.
            if ((changedElement is EntityValue) && ((EntityValue)changedElement).IsFaulty)
            {
                return;
            }

            // For a composition, nested components are collected by GetSWCs, and each atomic one
            // gets an internal-behaviour selection plus one implementation selection per internal
            // behaviour.
            if (changedElement is CompositionValue)
            {
                // The reference list is local to this branch and is discarded once the loop ends.
                NamedObjectReferenceList listOfSwComponents = new NamedObjectReferenceList(new Guid("{7E915D81-77DC-4a2a-B86D-416F3B5A779C}"));
                GetSWCs(listOfSwComponents, changedElement as CompositionValue);
                foreach (NamedObjectReference swCompRef in listOfSwComponents)
                {
                    // References that do not resolve to an AtomicSoftwareComponentValue are
                    // skipped.
                    if (swCompRef.CheckTargetAs<AtomicSoftwareComponentValue>())
                    {
                        ////if the parent is already in HierarchyStructure create a IBSelect value
                        CreateIBSelection(swCompRef.GetTargetAs<AtomicSoftwareComponentValue>());
                        // The implementation selections are created after the internal-behaviour
                        // selection, one for each behaviour returned by
                        // GetInternalBehavioursOfAtomic.
                        EntityList<InternalBehaviour.InternalBehaviourEntity> internalBehavours = GetInternalBehavioursOfAtomic(swCompRef.GetTargetAs<AtomicSoftwareComponentValue>());
                        foreach (InternalBehaviour.InternalBehaviourEntity internalBehaviour in internalBehavours)
                        {
                            CreateImplementationSelection(internalBehaviour, swCompRef.GetTargetAs<AtomicSoftwareComponentValue>());
                        }
                    }
                }
            }
            else if (changedElement is AtomicSoftwareComponentValue)
            {
                ////if the parent is already in HierarchyStructure create a IBSelect value
                CreateIBSelection(changedElement as AtomicSoftwareComponentValue);
                // The behaviours are read from the atomic part; if the part reference does not
                // resolve, only the internal-behaviour selection is created.
                if ((changedElement as AtomicSoftwareComponentValue).AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>())
                {
                    foreach (InternalBehaviour.InternalBehaviourEntity internalBehaviour in (changedElement as AtomicSoftwareComponentValue).AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                    {
                        CreateImplementationSelection(internalBehaviour, changedElement as AtomicSoftwareComponentValue);
                    }
                }
            }
            else if (changedElement is Runnable)
            {
                // tempEcu is used only to check that the mapped ECU reference gives a non-null
                // target.
                Ecu tempEcu = null;

                // A runnable whose owner is not an InternalBehaviourEntity causes no bookkeeping,
                // only the final event.
                InternalBehaviour.InternalBehaviourEntity internalBehaviour = (changedElement as Runnable).Owner as InternalBehaviour.InternalBehaviourEntity;
                if (internalBehaviour != null)
                {
                    // Every internal-behaviour selection is examined, so each atomic value whose
                    // part holds the runnable's behaviour and which has an ECU mapping gets the
                    // update, not just the first one found.
                    foreach (InternalBehaviourSelection ibSelection in InternalBehaviourSelections)
                    {
                        if (ibSelection.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>())
                        {
                            AtomicSoftwareComponentValue atom = ibSelection.AtomicSoftwareComponentValue.GetTargetAs<AtomicSoftwareComponentValue>();
                            if (atom.AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>())
                            {
                                foreach (InternalBehaviour.InternalBehaviourEntity ib in atom.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                                {
                                    // Example: runnable R belongs to behaviour B, atomic value V's
                                    // part lists B, and MappingPerSwc maps V to mapping M with ECU
                                    // E; then AddToMappingAndRunnableList(M, V) runs. A V missing
                                    // from MappingPerSwc is left alone.
                                    if (ib == internalBehaviour && MappingPerSwc.ContainsKey(atom))
                                    {
                                        if (MappingPerSwc[atom].Ecu.CheckTargetAs<Ecu>())
                                        {
                                            tempEcu = MappingPerSwc[atom].EcuTarget;
                                            if (tempEcu != null)
                                            {
                                                ////found a runnable belonging to an internal behavior of an atomic component which was mapped to an ECU
                                                AddToMappingAndRunnableList(MappingPerSwc[atom], atom);
                                            }
                                            else
                                            {
                                                // An ECU reference that resolves yet gives a null
                                                // target throws here, which stops the handler before
                                                // the added event is raised.
                                                throw new InvalidOperationException("tempEcu is null");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (changedElement is InternalBehaviour.InternalBehaviourEntity)
            {
                // A new internal behaviour gets an implementation selection for every value of
                // every part of its owning component.
                List<EntityPart> parts = (changedElement as InternalBehaviour.InternalBehaviourEntity).SoftwareComponentOwner.GetAllParts();
                // The foreach casts each element, so every part returned here must be an
                // AtomicSoftwareComponentPart and every value below an
                // AtomicSoftwareComponentValue.
                foreach (AtomicSoftwareComponentPart part in parts)
                {
                    // Only values that GetAllParts' parts report for SoftwareSystemTarget are
                    // considered.
                    List<EntityValue> values = part.GetAllValues(SoftwareSystemTarget);
                    foreach (AtomicSoftwareComponentValue value in values)
                    {
                        CreateImplementationSelection(changedElement as InternalBehaviour.InternalBehaviourEntity, value);
                    }
                }
            }
            else if ((changedElement is ImplementationEntity) ||
                     (changedElement is PortValue) ||
                     (changedElement is SenderReceiverInterfaceValue) ||
                     (changedElement is DataElementValue))
            {
                ////ignore
            }

            // The event is raised after the selections above exist, for every non-faulty element
            // of any type, including types that no branch handles.
            FireSwcInternalElementAdded(sender, parent, changedElement);
        }

        /// <summary>
        /// Handles the SwcInternalElementRemoved event of a SoftwareComponentValue that belongs to a composition or an atomic component or a composition component. 
        /// </summary>
        /// <param name="sender">the SoftwareComponentValue sender</param>
        /// <param name="parent">the SoftwareComponentValue or the grandfather of the changedElement</param>
        /// <param name="changedElement">the removed SoftwareComponent.InternalElement</param>
        internal void SoftwareComponentValueInternalElementRemoved(object sender, Identifiable parent, Identifiable changedElement)
        {
            // Removal does no bookkeeping here; selections created when an element was added are
            // not touched by this method.
            FireSwcInternalElementRemoved(sender, parent, changedElement);
        }

        /// <summary>
        /// Keeps the map of data element mappings per data interface element value up to date when the data element mappings change.
        /// </summary>
        private void DataElementMappingsListChanged(object sender, ListChangedEventArgs e)
        {
            // Removals rebuild the whole map from DataElementMappings, while additions patch it
            // from the event's new entities.
            EntityListChangedEventArgs ev = e as EntityListChangedEventArgs;

            switch (ev.EntityListChangedType)
            {
                case EntityListChangedType.Clear:
                case EntityListChangedType.EntityRemoved:
                case EntityListChangedType.EntitiesRemoved:
                    // Rebuilding lets a key pass to another mapping: if M1 and M2 both target
                    // element D and the map holds D to M1, removing M1 gives D to M2.
                    DataElementMappingPerDataInterfaceElementValue.Clear();
                    foreach (DataElementMapping dataElementMapping in DataElementMappings)
                    {
                        if (dataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>())
                        {
                            if (!DataElementMappingPerDataInterfaceElementValue.ContainsKey(dataElementMapping.DataInterfaceElementValueTarget))
                            {
                                DataElementMappingPerDataInterfaceElementValue.Add(dataElementMapping.DataInterfaceElementValueTarget, dataElementMapping);
                            }
                        }
                    }
                    break;

                case EntityListChangedType.EntityAdded:
                case EntityListChangedType.EntitiesAdded:
                case EntityListChangedType.EntityInserted:
                    // Additions keep existing keys: with D already mapped to M2, a newly added M3
                    // for D is skipped.
                    foreach (DataElementMapping dataElementMapping in ev.NewEntityList)
                    {
                        if (dataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>())
                        {
                            if (!DataElementMappingPerDataInterfaceElementValue.ContainsKey(dataElementMapping.DataInterfaceElementValueTarget))
                            {
                                DataElementMappingPerDataInterfaceElementValue.Add(dataElementMapping.DataInterfaceElementValueTarget, dataElementMapping);
                            }
                        }
                    }
                    break;

                // Reorder, replace and move changes leave the data element map unchanged.
                case EntityListChangedType.Reorganized:
                case EntityListChangedType.EntitiesReplaced:
                case EntityListChangedType.EntityReplaced:
                case EntityListChangedType.EntityMovedInside:
                case EntityListChangedType.EntityMovedOutside:
                case EntityListChangedType.EntitiesMovedInside:
                case EntityListChangedType.EntitiesMovedOutside:
                    break;
            }
        }

        /// <summary>
        /// SoftwareComponent Mapping reference.
        /// </summary>
        /// <param name="sender">Instance of changed software component value.</param>
        /// <param name="e">named object reference.</param>
        private void SwMappingSoftwareComponentValuesChanged(object sender, ListChangedEventArgs e)
        {
            // The sender must be a SwCompToEcuMapping; any other sender makes the handler do
            // nothing. The event's entities are read as references to software component values.
            SwCompToEcuMapping swMapping = sender as SwCompToEcuMapping;
            // The enumerator is shared by the removal and addition branches, each of which assigns
            // it from its own entity list.
            IEnumerator enumerator = null;

            if (swMapping != null)
            {
                EntityListChangedEventArgs ev = e as EntityListChangedEventArgs;

                switch (ev.EntityListChangedType)
                {
                    case EntityListChangedType.Clear:
                        // Clear drops only the entries that belong to the sender's mapping and
                        // takes their runnables off the sender's lists.
                        List<SoftwareComponentValue> clearedSwcs = new List<SoftwareComponentValue>();
                        // Entries are matched by value against the sender's mapping and collected
                        // first, so MappingPerSwc is not changed while its keys are enumerated.
                        foreach (SoftwareComponentValue swc in MappingPerSwc.Keys)
                        {
                            if (MappingPerSwc[swc] == swMapping)
                            {
                                clearedSwcs.Add(swc);
                            }
                        }

                        // Every cleared entry loses its key, but only atomic values have their
                        // runnables removed; nested components of a cleared composition get no
                        // separate runnable cleanup here.
                        foreach (SoftwareComponentValue swc in clearedSwcs)
                        {
                            MappingPerSwc.Remove(swc);
                            if (swc is AtomicSoftwareComponentValue)
                            {
                                RemoveFromMappingAndRunnableList(swMapping, swc as AtomicSoftwareComponentValue);
                            }
                        }
                        break;

                    // Moving an entity outside the list is treated exactly like removing it.
                    case EntityListChangedType.EntityRemoved:
                    case EntityListChangedType.EntitiesRemoved:
                    case EntityListChangedType.EntityMovedOutside:
                    case EntityListChangedType.EntitiesMovedOutside:
                        enumerator = ev.RemovedEntityList.GetEnumerator();

                        while (enumerator.MoveNext())
                        {
                            // Each item is cast with as, and the next call uses it directly, so
                            // every removed item must be an ObjectReference.
                            ObjectReference or = enumerator.Current as ObjectReference;
                            SoftwareComponentValue swValue = null;

                            // A reference that does not resolve throws with the given text as
                            // parameter name; earlier items of the same event have already been
                            // processed by then.
                            if (or.TryTargetAs<SoftwareComponentValue>(out swValue))
                            {
                                // The key is removed without checking which mapping it currently
                                // points to.
                                MappingPerSwc.Remove(swValue);

                                if (swValue is AtomicSoftwareComponentValue)
                                {
                                    RemoveFromMappingAndRunnableList(swMapping, swValue as AtomicSoftwareComponentValue);
                                }

                                // For a composition, nested components found by GetSWCs are also
                                // removed from the map, and atomic or adapter ones have their
                                // runnables taken off this mapping.
                                if (swValue is CompositionValue)
                                {
                                    // The reference list is local and holds the nested components
                                    // of this composition only.
                                    NamedObjectReferenceList listOfSwComponents = new NamedObjectReferenceList(new Guid("{260A1D40-6727-4525-9B78-513078C6D987}"));
                                    GetSWCs(listOfSwComponents, swValue as CompositionValue);

                                    foreach (NamedObjectReference swCompRef in listOfSwComponents)
                                    {
                                        SoftwareComponentValue swComp = null;

                                        if (swCompRef.TryTargetAs<SoftwareComponentValue>(out swComp))
                                        {
                                            if (swComp is AtomicSoftwareComponentValue || swComp is AdapterSoftwareComponentValue)
                                            {
                                                RemoveFromMappingAndRunnableList(swMapping, swComp as AtomicSoftwareComponentValue);
                                            }

                                            // The nested component's key is dropped after its
                                            // runnables are handled.
                                            MappingPerSwc.Remove(swComp);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                throw new System.ArgumentNullException("reference to SWC is not alive");
                            }
                        }

                        break;

                    case EntityListChangedType.EntityAdded:
                    case EntityListChangedType.EntitiesAdded:
                    case EntityListChangedType.EntityInserted:
                        // Each new reference is resolved; the map entry is added only if missing,
                        // but the runnable lists are updated either way.
                        enumerator = ev.NewEntityList.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ObjectReference or = enumerator.Current as ObjectReference;
                            SoftwareComponentValue swValue = null;

                            if (or.TryTargetAs<SoftwareComponentValue>(out swValue))
                            {
                                // The first mapping wins: if V already maps to M1 and is added to
                                // M2's list, MappingPerSwc keeps V mapped to M1 while M2 still
                                // gets V's runnables.
                                if (!MappingPerSwc.ContainsKey(swValue))
                                {
                                    MappingPerSwc.Add(swValue, swMapping);
                                }

                                if (swValue is AtomicSoftwareComponentValue)
                                {
                                    AddToMappingAndRunnableList(swMapping, swValue as AtomicSoftwareComponentValue);
                                }

                                // The composition itself gets an entry above; its nested
                                // components get entries here and, when atomic or adapter values,
                                // runnable additions.
                                if (swValue is CompositionValue)
                                {
                                    NamedObjectReferenceList listOfSwComponents = new NamedObjectReferenceList(new Guid("{EECEE664-5FB8-4f8b-A84B-3296623239F7}"));
                                    GetSWCs(listOfSwComponents, swValue as CompositionValue);

                                    foreach (NamedObjectReference swCompRef in listOfSwComponents)
                                    {
                                        SoftwareComponentValue swComp = null;
                                        if (swCompRef.TryTargetAs<SoftwareComponentValue>(out swComp))
                                        {
                                            if (!MappingPerSwc.ContainsKey(swComp))
                                            {
                                                MappingPerSwc.Add(swComp, swMapping);
                                            }

                                            if (swComp is AtomicSoftwareComponentValue || swComp is AdapterSoftwareComponentValue)
                                            {
                                                AddToMappingAndRunnableList(swMapping, swComp as AtomicSoftwareComponentValue);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An unresolved reference throws, leaving entries added for
                                // earlier items in place.
                                throw new System.ArgumentNullException("reference to SWC is not alive");
                            }     
                        }

                        break;

                    // Moving an entity inside the list adds nothing, unlike moving it outside,
                    // which removes entries.
                    case EntityListChangedType.Reorganized:
                    case EntityListChangedType.EntitiesReplaced:
                    case EntityListChangedType.EntityReplaced:
                    case EntityListChangedType.EntityMovedInside:
                    case EntityListChangedType.EntitiesMovedInside:
                        break;
                }
            }
        }
    }
}
