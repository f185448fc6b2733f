/*
 * Keeps the ARSystem's selection and mapping collections consistent with the software and hardware
 * systems they reference, and rebuilds lookup dictionaries from those collections after reload.
 * Each Synchronize method with a bool parameter follows one pattern: gather the current targets
 * into a work list, walk the existing entries, keep and strike off those whose target is still
 * listed, reset or drop invalid inner references, delete the rest, then create new entries for the
 * targets left over. SynchronizeDataMappings instead recomputes data connections and deletes data
 * element mappings whose element is no longer on a port of an atomic component, guarded by a
 * stored marker that IsSyncDataMappingsNeeded compares. The per-ECU runnable fill reads the
 * per-atomic internal behaviour selection dictionary, and UpdateRunnablesForEcuConfigurations
 * reads the per-ECU runnable lists, so those dictionaries need their entries before these methods
 * run.
 */
#region

using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

#endregion

namespace torneTec.SystemDesk.Entities.Systems
{


    #region Class ARSystem

    public partial class ARSystem : Namespace
    {
        /// <summary>
        /// Rebuilds the software-side lookup dictionaries one after another from the selection and
        /// mapping collections; the fills visible here add a key only when it is missing, so
        /// entries already present are kept.
        /// </summary>
        private void RefreshDictionariesForSWS()
        {
            FillIBSelectionPerAtomicAfterReload();
            FillIBSelectionPerIBEntityAfterReload();
            FillImplSelectionPerImplAfterReload();
            FillDataElementMappingPerDataInterfaceElementValueAfterReload();
        }

        /// <summary>
        /// Rebuilds the hardware-side lookups by running their fill methods in this fixed order.
        /// </summary>
        internal void RefreshDictionariesForHWS()
        {
            FillSWMappingInMappingAndRunnableListPerEcu();
            FillBusMappingPerBusAfterReload();
            FillNetworkNodeMappingPerEcuComPortAfterReload();
            FillMappingPerSWCAfterReload();
        }

        /// <summary>
        /// For every per-ECU entry, collects the runnables of the selected internal behaviours of
        /// each atomic component mapped to that ECU, and the internal behaviour selections of those
        /// atomics. Each runnable is stored with the atomic it came from. Nothing is removed here,
        /// so existing runnables and selection references stay in the lists.
        /// </summary>
        private void FillRunnablesAndISelectionsInMappingAndRunnableListPerEcu()
        {
            Ecu ecu;
            NamedObjectReferenceList swcMappingDependencyList;
            AtomicSoftwareComponentValue atomic;
            InternalBehaviourSelection ib;

            foreach (MappingAndRunnableList mappingAndRunnableList in MappingAndRunnableListPerEcu.Values)
            {
                ecu = null;

                // Entries whose mapping has no resolvable ECU are skipped; the lists written below
                // are looked up by this resolved ECU, not taken from the entry being iterated.
                if (mappingAndRunnableList.Mapping.Ecu.TryTargetAs(out ecu))
                {
                    // A fresh reference list per mapping, filled by GetMappedAtomicSWCs with the
                    // components mapped to this ECU.
                    swcMappingDependencyList = new NamedObjectReferenceList(new Guid("{DBC26949-46C0-44e5-BFE3-AEADB36BCC43}"));
                    mappingAndRunnableList.Mapping.GetMappedAtomicSWCs(swcMappingDependencyList);

                    foreach (NamedObjectReference oRef in swcMappingDependencyList)
                    {
                        atomic = null;
                        if (oRef.TryTargetAs(out atomic))
                        {
                            // Only atomics whose entity part resolves and reports internal
                            // behaviours are handled; any other atomic adds no runnables and no
                            // selections.
                            if (atomic.CheckGetAtomicSoftwareComponentEntityPart() && atomic.AtomicSoftwareComponentEntityPart.Target != null
                             && atomic.AtomicSoftwareComponentEntityPartTarget.CheckGetInternalBehaviours())
                            {
                                foreach (InternalBehaviourEntity ibEntity in atomic.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                                {
                                    // The selection is read from the per-atomic dictionary, so
                                    // that dictionary must hold this atomic; a null selection, or
                                    // one with no chosen behaviour, adds nothing.
                                    ib = iBSelectionPerAtomic[atomic];
                                    if (ib != null && ib.SelectedInternalBehaviour != null)
                                    {
                                        foreach (Runnable runnableEntity in ib.SelectedInternalBehaviour.Runnables)
                                        {
                                            // Keyed by runnable: if two atomics on the same ECU
                                            // share a runnable, the first one visited stays
                                            // recorded as its owner, and repeated passes over the
                                            // same behaviour add nothing twice.
                                            if (!MappingAndRunnableListPerEcu[ecu].Runnables.ContainsKey(runnableEntity))
                                            {
                                                MappingAndRunnableListPerEcu[ecu].Runnables.Add(runnableEntity, atomic);
                                            } // if
                                        }
                                    }
                                }

                                // Scans every internal behaviour selection for those whose
                                // component value is this atomic, and adds a reference to the
                                // ECU's list unless one to that selection is already there, so a
                                // selection appears at most once per ECU.
                                foreach (InternalBehaviourSelection ibSelection in InternalBehaviourSelections)
                                {
                                    if (ibSelection.AtomicSoftwareComponentValue.CheckTargetAs<SoftwareComponentValue>() && ibSelection.AtomicSoftwareComponentValue.Target != null 
                                        && ibSelection.AtomicSoftwareComponentValueTarget == oRef.GetTargetAs<SoftwareComponentValue>() && 
                                        MappingAndRunnableListPerEcu[ecu].ISelections.GetReferenceForTarget(ibSelection) == null)
                                    {
                                        MappingAndRunnableListPerEcu[ecu].ISelections.Add(new ObjectReference(ibSelection));
                                    } // if
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives each resolved ECU configuration the runnable collection gathered for its ECU, so
        /// every ECU of the hardware system needs an entry in the per-ECU dictionary. Nothing
        /// happens when no hardware system resolves, and configurations whose reference doesn't
        /// resolve are left unchanged.
        /// </summary>
        private void UpdateRunnablesForEcuConfigurations()
        {
            if (HardwareSystem.CheckTargetAs<HardwareSystem>() && HardwareSystem.Target != null)
            {
                EcuConfiguration ecc;

                foreach (Ecu ecu in HardwareSystemTarget.Ecus)
                {
                    foreach (NamedObjectReference ecuConfigRef in ecu.EcuConfigurations)
                    {
                        ecc = null;

                        if (ecuConfigRef.TryTargetAs(out ecc))
                        {
                            ecc.MappedRunnables = mappingAndRunnableListPerEcu[ecu].Runnables;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indexes internal behaviour selections by their behaviour entity. When several selections
        /// point at one entity, the first in collection order is kept; selections whose behaviour
        /// doesn't resolve are left out.
        /// </summary>
        private void FillIBSelectionPerIBEntityAfterReload()
        {
            InternalBehaviourEntity ibModuleEnt;

            foreach (InternalBehaviourSelection selectionEntity in InternalBehaviourSelections)
            {
                ibModuleEnt = null;
                if (selectionEntity.InternalBehaviour.TryTargetAs(out ibModuleEnt) && !IBSelectionPerIBEntity.ContainsKey(ibModuleEnt))
                {
                    IBSelectionPerIBEntity.Add(ibModuleEnt, selectionEntity);
                }
            }
        }

        /// <summary>
        /// Makes the network node mappings match the communication ports of all ECUs in the
        /// hardware system: one mapping per port, extra or orphaned mappings deleted, missing ones
        /// created.
        /// </summary>
        private void SynchronizeNetworkNodeMappings(bool connectEvents)
        {
            List<Ecu> ecus = new List<Ecu>();
            List<EcuCommunicationPort> ecuComPorts = new List<EcuCommunicationPort>();
            foreach (Ecu ecu in HardwareSystemTarget.Ecus)
            {
                ecus.Add(ecu);
                foreach (EcuCommunicationPort ecuComPort in ecu.EcuComPorts)
                {
                    ecuComPorts.Add(ecuComPort);
                }
            }

            // Count is fixed before the loop while the index arithmetic relies on Delete taking
            // the mapping out of the collection, so each deletion shifts later mappings down one
            // slot. With four mappings and the second deleted: i=0 reads slot 0, i=1 reads slot 1
            // and deletes it, i=2 reads slot 1, i=3 reads slot 2.
            int count = this.CommunicationMapping.NetworkNodeMappings.Count;
            int currentIndex = 0;
            int deletedNodes = 0;

            for (int i = 0; i < count; i++)
            {
                currentIndex = i - deletedNodes;

                NetworkNodeMapping networkNodeMapping = this.CommunicationMapping.NetworkNodeMappings[currentIndex];
                // A port is struck off once matched, so a second mapping for the same port fails
                // Contains and is deleted; mappings whose port doesn't resolve or no longer
                // belongs to an ECU are deleted the same way.
                if (networkNodeMapping.EcuCommunicationPort.CheckTargetAs<EcuCommunicationPort>() && networkNodeMapping.EcuCommunicationPort.Target != null && ecuComPorts.Contains(networkNodeMapping.EcuCommunicationPortTarget))
                {
                    ecuComPorts.Remove(networkNodeMapping.EcuCommunicationPortTarget);

                    // An unresolved or invalid network node doesn't cost the port its mapping; the
                    // node reference is replaced by a temporary empty reference, leaving the
                    // mapping with no node chosen.
                    if (!networkNodeMapping.NetworkNode.CheckTargetAs<NetworkNode>())
                    {
                        networkNodeMapping.NetworkNode.Update(
                                                        NamedObjectReference.CreateTemporaryNamedReference(
                                                            null, typeof(NetworkNode)));
                    }
                    else if (!networkNodeMapping.IsNetworkNodeValid(networkNodeMapping.NetworkNodeTarget, ErrorHandlingEnum.None))
                    {
                        networkNodeMapping.NetworkNode.Update(
                                                        NamedObjectReference.CreateTemporaryNamedReference(
                                                            null, typeof(NetworkNode)));
                    }
                    
                }
                else
                {
                    networkNodeMapping.Delete();
                    deletedNodes++;
                }
            }

            // Ports still in the list had no mapping; each gets a new one, attached to the
            // communication mapping and added to its collection.
            foreach (EcuCommunicationPort ecuCommunicationPort in ecuComPorts)
            {
                NetworkNodeMapping networkNodeMapping = new NetworkNodeMapping(ecuCommunicationPort);
                networkNodeMapping.CommunicationMapping = communicationMapping;
                communicationMapping.NetworkNodeMappings.Add(networkNodeMapping);
            }
        }

        /// <summary>
        /// Makes the component-to-ECU mappings match the ECUs of the hardware system, one mapping
        /// per ECU, and removes component references that no longer resolve or fail validation from
        /// the mappings that are kept.
        /// </summary>
        private void SysnchronizeSwCompToEcuMappings(bool connectEvents)
        {
            List<Ecu> ecus = new List<Ecu>(HardwareSystemTarget.Ecus);

            int count = SwMappings.Count;

            int currentIndex = 0;
            int deletedMappings = 0;

            for (int i = 0; i < count; i++)
            {
                // Same index correction as in the network node synchronization: each deleted
                // mapping shifts the remaining ones down by one.
                currentIndex = i - deletedMappings;
                SwCompToEcuMapping swCompToEcuMapping = SwMappings[currentIndex];

                // Striking the ECU off once matched means a second mapping for the same ECU fails
                // Contains and is deleted.
                if (swCompToEcuMapping.Ecu.CheckTargetAs<Ecu>() && swCompToEcuMapping.Ecu.Target != null && ecus.Contains(swCompToEcuMapping.EcuTarget))
                {
                    ecus.Remove(swCompToEcuMapping.EcuTarget);
                    // Removals are collected and applied after the loop so SoftwareComponentValues
                    // isn't changed while it is being enumerated.
                    List<ObjectReference> swcToDelete = new List<ObjectReference>();
                    SoftwareComponentType type;
                    foreach (ObjectReference swcReference in swCompToEcuMapping.SoftwareComponentValues)
                    {
                        // An unresolved reference is only dropped; with no target there is no type
                        // to remove or events to disconnect.
                        if (!swcReference.CheckTargetAs<SoftwareComponentValue>())
                        {
                            swcToDelete.Add(swcReference);
                            continue;
                        }

                        // A resolved but invalid component value also loses its type from
                        // SwcTypes, when that type is found there, and has its events disconnected
                        // before its reference is dropped.
                        if (!swCompToEcuMapping.IsSwcValueValid(swcReference.Target as SoftwareComponentValue, ErrorHandlingEnum.None))
                        {
                            swcToDelete.Add(swcReference);
                            type = swCompToEcuMapping.GetSoftwareComponentType(swcReference.GetTargetAs<SoftwareComponentValue>());
                            if (type != null && swCompToEcuMapping.SwcTypes.Contains(type))
                            {
                                swCompToEcuMapping.SwcTypes.Remove(type);
                            }

                            swCompToEcuMapping.DisconnectEvents(swcReference.GetTargetAs<SoftwareComponentValue>());
                        }
                    }

                    foreach (ObjectReference swRef in swcToDelete)
                    {
                        swCompToEcuMapping.SoftwareComponentValues.Remove(swRef);
                    }
                }
                else
                {
                    swCompToEcuMapping.Delete();
                    deletedMappings++;
                }
            }

            // ECUs still listed had no mapping and each gets a new one.
            foreach (Ecu ecu in ecus)
            {
                AddNewSwCompToEcuMapping(ecu);
            }
        }

        /// <summary>
        /// Makes the bus mappings match the buses of the hardware system, one mapping per bus, with
        /// the same keep, reset, delete and create steps as the other synchronizations.
        /// </summary>
        private void SynchronizeBusMappings(bool connectEvents)
        {
            List<Bus> busses = new List<Bus>(HardwareSystemTarget.Buses);

            int count = CommunicationMapping.BusMappings.Count;

            int currentIndex = 0;
            int deletedMappings = 0;

            for (int i = 0; i < count; i++)
            {
                currentIndex = i - deletedMappings;
                BusMapping busMapping = CommunicationMapping.BusMappings[currentIndex];

                // A mapping is kept when its bus resolves and hasn't been claimed by an earlier
                // mapping; striking the bus off makes later duplicates fail this test.
                if (busMapping.Bus.CheckTargetAs<Bus>() && busses.Contains(busMapping.BusTarget))
                {
                    busses.Remove(busMapping.BusTarget);

                    // An unresolved or invalid communication matrix is replaced by a temporary
                    // empty reference, so the bus keeps its mapping with no matrix chosen.
                    if (!busMapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>())
                    {
                        busMapping.CommunicationMatrix.Update(
                                                        NamedObjectReference.CreateTemporaryNamedReference(
                                                            null, typeof(CommunicationMatrix)));
                    }
                    else if (!busMapping.IsCommunicationMatrixValid(busMapping.CommunicationMatrixTarget, ErrorHandlingEnum.None))
                    {
                        busMapping.CommunicationMatrix.Update(
                                                        NamedObjectReference.CreateTemporaryNamedReference(
                                                            null, typeof(CommunicationMatrix)));
                    }
                }
                else
                {
                    busMapping.Delete();
                    deletedMappings++;
                }
            }

            // Buses left over had no mapping and get one each.
            foreach (Bus bus in busses)
            {
                CreateBusMapping(bus);
            }
        }

        /// <summary>
        /// Makes the implementation selections match the internal behaviours of the atomic
        /// components found under the top-level component value, resetting invalid implementations
        /// and creating selections for behaviours that have none.
        /// </summary>
        private void SysnchronizeImplementationSelections(bool connectEvents)
        {
            List<AtomicSoftwareComponentValue> atomics = new List<AtomicSoftwareComponentValue>();
            GetAtomicSWCsOfComp(atomics, SoftwareSystemTarget.TopLevelComponentValue);

            List<InternalBehaviourEntity> ibs = new List<InternalBehaviourEntity>();
            // The same behaviour entity is added once per atomic whose type lists it, so ibs may
            // hold duplicates.
            foreach (AtomicSoftwareComponentValue atomicSWC in atomics)
            {
                if (atomicSWC.CheckGetAtomicSoftwareComponentEntityPart() && atomicSWC.AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>()
                    && atomicSWC.AtomicSoftwareComponentEntityPart.Target != null && atomicSWC.AtomicSoftwareComponentEntityPartTarget.CheckGetAtomicSoftwareComponentEntityType()
                    && atomicSWC.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType != null && atomicSWC.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.CheckGetInternalBehaviours() 
                    && atomicSWC.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.InternalBehaviours != null)
                {
                    foreach (InternalBehaviourEntity ib in atomicSWC.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.InternalBehaviours)
                    {
                        ibs.Add(ib);
                    }
                }
            }

            int count = ImplementationSelections.Count;

            int currentIndex = 0;
            int deletedSelections = 0;

            for (int i = 0;i < count; i++)
            {
                currentIndex = i - deletedSelections;
                ImplementationSelection implementationSelection = ImplementationSelections[currentIndex];

                // List.Remove strikes off one occurrence only, so a behaviour listed twice keeps
                // two existing selections: with ibs [X, X], two selections for X are both kept and
                // a third one is deleted.
                if (implementationSelection.InternalBehavior.CheckTargetAs<InternalBehaviourEntity>() && implementationSelection.InternalBehavior.Target != null && ibs.Contains(implementationSelection.InternalBehaviorTarget))
                {
                    ibs.Remove(implementationSelection.InternalBehaviorTarget);

                    // An unresolved or invalid implementation is replaced by a temporary empty
                    // reference instead of deleting the selection.
                    if (!implementationSelection.Implementation.CheckTargetAs<ImplementationEntity>())
                    {
                        implementationSelection.Implementation.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ImplementationEntity)));
                    }
                    else if (!implementationSelection.IsImplementationValid(implementationSelection.ImplementationTarget, ErrorHandlingEnum.None))
                    {
                        implementationSelection.Implementation.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ImplementationEntity)));
                    }
                }
                else
                {
                    implementationSelection.Delete();
                    deletedSelections++;
                }
            }

            // The HashSet drops repeats, so with ibs left as [X, X, Y] X and Y are each handled
            // once. For each, a selection is created for every value of every part of the
            // component that owns the behaviour; foreach casts each part and value, so they must
            // be atomic parts and atomic values.
            foreach (InternalBehaviourEntity ib in new HashSet<InternalBehaviourEntity>(ibs))
            {
                List<EntityPart> parts = ib.SoftwareComponentOwner.GetAllParts();
                foreach (AtomicSoftwareComponentPart part in parts)
                {
                    List<EntityValue> values = part.GetAllValues();
                    foreach (AtomicSoftwareComponentValue value in values)
                    {
                        CreateImplementationSelection(ib, value);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the internal behaviour selections match the atomic components under the top-level
        /// component value: one selection per atomic, invalid behaviours reset, others deleted,
        /// missing ones created.
        /// </summary>
        private void SynchronizeInternalBehaviourSelections(bool connectEvents)
        {
            List<AtomicSoftwareComponentValue> atomics = new List<AtomicSoftwareComponentValue>();
			GetAtomicSWCsOfComp(atomics, SoftwareSystemTarget.TopLevelComponentValue);

			int count = InternalBehaviourSelections.Count;
            int currentIndex = 0;
            int deletedSelections = 0;
            for (int i = 0; i < count; i++)
            {
                currentIndex = i - deletedSelections;
                InternalBehaviourSelection selection = InternalBehaviourSelections[currentIndex];
                // A selection is kept when its atomic resolves and is still unclaimed; striking it
                // off makes a later selection for the same atomic fail here and be deleted.
                if (selection.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>() && selection.AtomicSoftwareComponentValue.Target != null && atomics.Contains(selection.AtomicSoftwareComponentValueTarget))
                {
	                AtomicSoftwareComponentValue tempAtomic = selection.AtomicSoftwareComponentValueTarget;
					atomics.Remove(tempAtomic);

					// An unresolved or invalid behaviour is replaced by a temporary empty
					// reference, keeping the selection with no behaviour chosen.
					if (!selection.InternalBehaviour.CheckTargetAs<InternalBehaviourEntity>())
                    {
                        selection.InternalBehaviour.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(InternalBehaviourEntity)));
                    }
                    else if (!selection.IsInternalBehaviourValid(selection.InternalBehaviourTarget, ErrorHandlingEnum.None))
                    {
                        selection.InternalBehaviour.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(InternalBehaviourEntity)));
                    }
                }
                else
                {
                    selection.Delete();
                    deletedSelections++;
                }
            }

			// Atomics still listed had no selection and each gets a new one.
			foreach (AtomicSoftwareComponentValue atomicValue in atomics)
	        {
				CreateIBSelection(atomicValue);
			}
        }

        /// <summary>
        /// True only when a software system resolves and its data connections marker differs from
        /// the one stored by the last synchronization; with no software system the answer is false.
        /// </summary>
        public bool IsSyncDataMappingsNeeded()
        {
            if (SoftwareSystem.CheckTargetAs<SoftwareSystem>() && SoftwareSystem.Target != null)
            {
                if (lastDataConnectionsComputed != SoftwareSystemTarget.LastDataConnectionsComputed)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Synchronizes only when the stored marker differs from the software system's one.
        /// </summary>
        public void SynchronizeDataMappings()
        {
            SynchronizeDataMappings(false);
        }

        /// <summary>
        /// Recomputes data connections and deletes data element mappings that no longer fit the
        /// atomic components' ports. suppressCheck forces a run even when the markers match; with
        /// no resolvable software system nothing happens.
        /// </summary>
        public void SynchronizeDataMappings(bool suppressCheck)
        {
            if (SoftwareSystem.CheckTargetAs<SoftwareSystem>() && SoftwareSystem.Target != null)
            {
                if (suppressCheck || lastDataConnectionsComputed != SoftwareSystemTarget.LastDataConnectionsComputed)
                {
                    // Connections are recomputed before any mapping is checked, so the checks
                    // below see current ports.
                    SoftwareSystemTarget.ComputeDataConnections();

                    List<DataInterfaceElementValue> inPortsOfISignalIPdus = new List<DataInterfaceElementValue>();
                    List<DataInterfaceElementValue> inExtPortsOfISignalIPdus = new List<DataInterfaceElementValue>();
                    List<DataElementMapping> mappingsToLocalOut = new List<DataElementMapping>();
                    List<DataElementMapping> mappingToOutForFirstToSecondPortMapping = new List<DataElementMapping>();
                    List<DataElementMapping> incorrectMappings = new List<DataElementMapping>();
                    // Collects references to the atomic components under the top-level component
                    // value; their ports decide which mappings survive.
                    NamedObjectReferenceList atomics = new NamedObjectReferenceList(new Guid("{2A33B7BE-C352-4326-A068-75B9DD1037D6}"));
                    this.GetAtomicSWCsOfComp(atomics, this.SoftwareSystemTarget.TopLevelComponentValue);

                    foreach (DataElementMapping dataElementMapping in DataElementMappings)
                    {
                        foreach (FirstPortSignalMapping map in dataElementMapping.SignalMappings)
                        {
                            // A mapping goes into the first-to-second list as soon as any of its
                            // signal mappings is of that kind. Before that happens it may already
                            // have been added to the local list; it is taken out of it then, so
                            // it ends up in one list only, and at most once.
                            if (map is FirstToSecondPortSignalMapping && !mappingToOutForFirstToSecondPortMapping.Contains(dataElementMapping))
                            {
                                mappingToOutForFirstToSecondPortMapping.Add(dataElementMapping);
                                mappingsToLocalOut.Remove(dataElementMapping);
                            }
                            else if (!mappingToOutForFirstToSecondPortMapping.Contains(dataElementMapping) && !mappingsToLocalOut.Contains(dataElementMapping))
                            {
                                mappingsToLocalOut.Add(dataElementMapping);
                            }
                        }
                    }

                    AtomicSoftwareComponentValue atomicValue;

                    // Each data element value on a port of a resolved atomic is recorded once, in
                    // the external list when its port is externally defined and in the internal
                    // list otherwise, and its mapping is updated through the matching method.
                    foreach (NamedObjectReference reference in atomics)
                    {
                        atomicValue = null;
                        if (reference.TryTargetAs(out atomicValue))
                        {
                            foreach (PortValue port in atomicValue.PortValues)
                            {
                                foreach (SenderReceiverInterfaceValue sendRecValue in port.SenderReceiverInterfaceValues)
                                {
                                    foreach (DataInterfaceElementValue elementValue in sendRecValue.DataInterfaceElementValues)
                                    {
                                        if (port.ExternalDefined)
                                        {
                                            if (!inExtPortsOfISignalIPdus.Contains(elementValue))
                                            {
                                                inExtPortsOfISignalIPdus.Add(elementValue);
                                            }

                                            UpdatePortToExtPortDataElementMapping(elementValue);
                                        }
                                        else
                                        {
                                            if (!inPortsOfISignalIPdus.Contains(elementValue))
                                            {
                                                inPortsOfISignalIPdus.Add(elementValue);
                                            }

                                            UpdatePortToPortDataElementMapping(elementValue);
                                        }
                                    } // foreach(DataInterfaceElementValue)
                                } // foreach(SenderReceiverInterfaceValue)
                            } // foreach(PortValue)
                        } // if(atomicValue)
                    } // foreach(NamedObjectReference)
                    
                    // A local mapping survives only if its data element resolves and appears on
                    // some atomic's port, external or internal; otherwise it is marked for
                    // deletion.
                    foreach(DataElementMapping mapping in mappingsToLocalOut)
	                {
                        if (mapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>() && mapping.DataInterfaceElementValue.Target != null)
                        {
                            if (!inExtPortsOfISignalIPdus.Contains(mapping.DataInterfaceElementValueTarget) 
                                && !inPortsOfISignalIPdus.Contains(mapping.DataInterfaceElementValueTarget))
                            {
                                incorrectMappings.Add(mapping);
                            }
                        }
                        else
                        {
                            incorrectMappings.Add(mapping);
                        }
	                }

                    // First-to-second mappings are held to the same test as the local ones.
                    foreach (DataElementMapping mapping in mappingToOutForFirstToSecondPortMapping)
                    {
                        if (mapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>() && mapping.DataInterfaceElementValue.Target != null)
                        {
                            if (!inExtPortsOfISignalIPdus.Contains(mapping.DataInterfaceElementValueTarget)
                                && !inPortsOfISignalIPdus.Contains(mapping.DataInterfaceElementValueTarget))
                            {
                                incorrectMappings.Add(mapping);
                            }
                        }
                        else
                        {
                            incorrectMappings.Add(mapping);
                        }
                    }

                    // A mapping without signal mappings never entered either list in the partition
                    // above, since its inner loop doesn't run, so it is marked here; Contains
                    // keeps any mapping from being listed twice.
                    foreach(DataElementMapping mapping in DataElementMappings)
                    {
                        if(mapping.SignalMappings.Count == 0 && !incorrectMappings.Contains(mapping))
                        {
                            incorrectMappings.Add(mapping);   
                        }
                    }

                    // Deletion waits until every check is done, so DataElementMappings isn't
                    // changed while the loops above enumerate it.
                    foreach (DataElementMapping incorrectMapping in incorrectMappings)
                    {
                        incorrectMapping.Delete();
                    }

	                // The marker is read after ComputeDataConnections, so IsSyncDataMappingsNeeded
	                // reports false until the software system's marker changes again; IsDirty
	                // flags the system as modified.
	                lastDataConnectionsComputed = this.SoftwareSystemTarget.LastDataConnectionsComputed;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Indexes data element mappings by their data interface element value. When several
        /// mappings share one element, the first in collection order is kept; mappings whose
        /// element doesn't resolve are left out.
        /// </summary>
        private void FillDataElementMappingPerDataInterfaceElementValueAfterReload()
        {
            DataInterfaceElementValue dieValue;

            foreach (DataElementMapping mappingEntity in DataElementMappings)
            {
                dieValue = null;
                if (mappingEntity.DataInterfaceElementValue.TryTargetAs(out dieValue) && !dataElementMappingPerDataInterfaceElementValue.ContainsKey(dieValue))
                {
                    DataElementMappingPerDataInterfaceElementValue.Add(dieValue, mappingEntity);
                }
            }
        }
        /// <summary>
        /// Indexes implementation selections by their implementation entity. The first selection
        /// for an implementation wins, and selections whose implementation doesn't resolve are
        /// skipped.
        /// </summary>
        private void FillImplSelectionPerImplAfterReload()
        {
            ImplementationEntity implEntity;

            foreach(ImplementationSelection selection in implementationSelections)
            {
                implEntity = null;
                if (selection.Implementation.TryTargetAs(out implEntity) && !ImplementationSelectionPerImplementationEntity.ContainsKey(implEntity))
                {
                    ImplementationSelectionPerImplementationEntity.Add(implEntity, selection);
                }
            }
        }
    }

    #endregion
}
