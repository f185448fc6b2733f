/*
 * Keeps the lookup dictionaries in step with the stored mapping lists, checks and performs
 * replacement of the hardware, communication and software systems attached to an ARSystem, and
 * maintains data element mappings for data interface element values. The Fill*AfterReload methods
 * rebuild dictionaries keyed by a resolved target entity from lists that survive a reload; when
 * two entries share a key, the first one met is kept. Each public Check method delegates to an
 * internal overload that chains checks with short-circuit &&, so checks after the first failure
 * are not run. Each Set method calls its internal check with ThrowImmediateError, then detaches
 * what depended on the old system, attaches the new one, and updates the stored reference.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using EntityCoreNamespace = torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace;
using CoreNamedEntity = torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity;
using SystemsResources = torneTec.SystemDesk.Entities.Properties.SystemsProperties.SystemsResources;

using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Systems;
using Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// This class represents an AUTOSAR x.x system.
    /// </summary>
    public partial class ARSystem : EntityCoreNamespace
    {
        /// <summary>
        /// Rebuilds IBSelectionPerAtomic from InternalBehaviourSelections, keyed by the atomic
        /// component each selection references. Selections whose reference does not resolve to an
        /// AtomicSoftwareComponentValue are skipped. If two selections name the same atomic, the
        /// ContainsKey guard keeps the first in list order and avoids the duplicate-key exception
        /// that Add would throw.
        /// </summary>
        private void FillIBSelectionPerAtomicAfterReload()
        {
            AtomicSoftwareComponentValue atomicSoftwareComponent;

            foreach (InternalBehaviourSelection internalBehaviourSelection in InternalBehaviourSelections)
            {
                atomicSoftwareComponent = null;
                if (internalBehaviourSelection.AtomicSoftwareComponentValue.TryTargetAs(out atomicSoftwareComponent)
                    && !IBSelectionPerAtomic.ContainsKey(atomicSoftwareComponent))
                {
                    IBSelectionPerAtomic.Add(atomicSoftwareComponent, internalBehaviourSelection);
                }
            }
        }

        /// <summary>
        /// Rebuilds MappingPerSwc so that every software component listed by a SwCompToEcuMapping
        /// in swMappings points back to that mapping. A component listed in several mappings keeps
        /// the first mapping in swMappings order, and references that do not resolve to a
        /// SoftwareComponentValue are ignored.
        /// </summary>
        private void FillMappingPerSWCAfterReload()
        {
            NamedObjectReferenceList mappedSCWs;
            SoftwareComponentValue softwareComponent;

            foreach (SwCompToEcuMapping swCompToEcu in swMappings)
            {
                // A single ECU mapping can hold several components, so each mapping contributes
                // one dictionary entry per resolvable component, not one entry in total.
                mappedSCWs = swCompToEcu.GetAllMappedSWCs();

                foreach (NamedObjectReference mappedSWC in mappedSCWs)
                {
                    softwareComponent = null;
                    if (mappedSWC.TryTargetAs(out softwareComponent)
                        && !MappingPerSwc.ContainsKey(softwareComponent))
                    {
                        MappingPerSwc.Add(softwareComponent, swCompToEcu);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds NetworkNodeMappingPerEcuComPort from the communication mapping's network node
        /// mappings, keyed by the ECU communication port. An entry is added only when the port
        /// reference is typed as EcuCommunicationPort and has a non-null target; a second mapping
        /// for the same port is ignored.
        /// </summary>
        private void FillNetworkNodeMappingPerEcuComPortAfterReload()
        {
            foreach (NetworkNodeMapping networkNodeMapping in communicationMapping.NetworkNodeMappings)
            {
                if (networkNodeMapping.EcuCommunicationPort.CheckTargetAs<EcuCommunicationPort>()
                    && networkNodeMapping.EcuCommunicationPort.Target != null
                    && !NetworkNodeMappingPerEcuComPort.ContainsKey(networkNodeMapping.EcuCommunicationPortTarget))
                {
                    NetworkNodeMappingPerEcuComPort.Add(networkNodeMapping.EcuCommunicationPortTarget, networkNodeMapping);
                }
            }
        }

        /// <summary>
        /// Rebuilds the per-bus lookup from the communication mapping's bus mappings, keyed by the
        /// resolved bus. Mappings whose bus reference is not a Bus or has no target are skipped,
        /// and for a repeated bus only the first mapping is stored.
        /// </summary>
        private void FillBusMappingPerBusAfterReload()
        {
            foreach (BusMapping busMapping1 in communicationMapping.BusMappings)
            {
                if (busMapping1.Bus.CheckTargetAs<Bus>()
                    && busMapping1.Bus.Target != null
                    && !busMappingPerBus.ContainsKey(busMapping1.BusTarget))
                {
                    BusMappingPerBus.Add(busMapping1.BusTarget, busMapping1);
                }
            }
        }

        /// <summary>
        /// Creates one MappingAndRunnableList per ECU from swMappings, each holding the
        /// SwCompToEcuMapping that first named that ECU. Mappings whose ECU reference does not
        /// resolve are skipped. A later mapping for an ECU that already has an entry is neither
        /// stored nor given the ListChanged handler.
        /// </summary>
        private void FillSWMappingInMappingAndRunnableListPerEcu()
        {

            foreach (SwCompToEcuMapping mapping in this.swMappings)
            {
                if (mapping.Ecu.CheckTargetAs<Ecu>() && mapping.Ecu.Target != null)
                {
                    if (!MappingAndRunnableListPerEcu.ContainsKey(mapping.EcuTarget))
                    {
                        // The handler is attached only when the entry is created, so only the
                        // mapping that ends up stored for an ECU gets the subscription from this
                        // method.
                        mapping.ListChanged += SwMappingSoftwareComponentValuesEventHandler;

                        MappingAndRunnableList mappingAndRunnableList = new MappingAndRunnableList();
                        mappingAndRunnableList.Mapping = mapping;
                        this.mappingAndRunnableListPerEcu.Add(mapping.EcuTarget, mappingAndRunnableList);
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the specified hardware system can be used for this <see cref="Systems.ARSystem"/>.
        /// </summary>
        /// <param name="hardwareSystem">The candidate to be used as hardware system in this <see cref="Systems.ARSystem"/>.</param>
        /// <param name="messages">The messages describing the reason, why the specified hardware system cannot be use as hardware system.</param>
        /// <returns>Returns <c>true</c> if the specified hardware system can be used for this <see cref="Systems.ARSystem"/> and <c>false</c> otherwise.</returns>
        public bool CheckSetHwSystem(HardwareSystem hardwareSystem, params EntityMessageContainer[] messages)
        {
            // The public overload uses KeepOnSettingAndStoreError, so a rejection is recorded in
            // the property errors and the result is false instead of an exception.
            return this.CheckSetHwSystem(hardwareSystem, ErrorHandlingEnum.KeepOnSettingAndStoreError, messages);
        }

        /// <summary>
        /// Returns true only if this system is writeable, a non-null candidate lets its ECUs and
        /// buses be read, every current EcuConfiguration can be deleted when a hardware system is
        /// set, and the candidate is not the current system. A null candidate skips the ECU and bus
        /// checks; SetHwSystem uses that to detach the hardware system.
        /// </summary>
        internal bool CheckSetHwSystem(HardwareSystem newHardwareSystem, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;

            // Because each step is ret && ..., a failed check stops later Check calls, so their
            // messages are not added.
            ret = ret && this.CheckIsWriteable(errorHandling, messages);

            if (newHardwareSystem != null)
            {
                ret = ret && newHardwareSystem.CheckGetEcus(errorHandling, messages);
                ret = ret && newHardwareSystem.CheckGetBuses(errorHandling, messages);
            }

            // Replacing the hardware system clears EcuConfigurations in SetHwSystem. Each
            // configuration must therefore allow deletion before a change is accepted.
            if (this.HardwareSystem.CheckTargetAs<HardwareSystem>())
            {
                foreach (EcuConfiguration ecuConfiguration in this.EcuConfigurations)
                {
                    ret = ret && ecuConfiguration.CheckDelete(errorHandling, messages);
                }

                // This comparison is not gated by ret. The already-mapped error is therefore
                // reported even after an earlier check failed, and with ThrowImmediateError
                // passing the current system always throws ApplicationException.
                if (this.HardwareSystemTarget == newHardwareSystem)
                {
                    // Only KeepOnSettingAndStoreError appends a property error under
                    // "HardwareSystem". StopSettingAndStoreError and any other value record
                    // nothing here but still make the method return false.
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ThrowImmediateError:
                            throw new ApplicationException("HardwareSystem is already mapped");
                        case ErrorHandlingEnum.KeepOnSettingAndStoreError:
                            this.PropertyErrorMessages.Append("HardwareSystem", SystemsResources.HardwareSystemIsAlreadyMapped);
                            break;
                        case ErrorHandlingEnum.StopSettingAndStoreError:
                            break;
                        default:
                            break;
                    }

                    // The message goes only to the first container. A null or empty messages array
                    // gets no message, and the false result is the only signal.
                    if (messages != null)
                    {
                        if (messages.Length > 0)
                        {
                            messages[0].AddMessage(new HwSystemIsAlreadyMappedMsg());
                        }
                    }
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Checks whether the specified communication system can be used as communication system for this <see cref="Systems.ARSystem"/>.
        /// </summary>
        /// <param name="communicationSystem">The candidate to be used as communication system in this <see cref="Systems.ARSystem"/>.</param>
        /// <param name="messages">The messages describing the reason, why the specified communication system cannot be use as communication system.</param>
        /// <returns>Returns <c>true</c> if the specified communication system can be used for this <see cref="Systems.ARSystem"/> and <c>false</c> otherwise.</returns>
        public bool CheckSetComSystem(CommunicationSystem communicationSystem, params EntityMessageContainer[] messages)
        {
            // Delegates with KeepOnSettingAndStoreError, so a rejected candidate is stored as a
            // property error instead of thrown.
            return this.CheckSetComSystem(communicationSystem, ErrorHandlingEnum.KeepOnSettingAndStoreError, messages);
        }

        /// <summary>
        /// Requires that this system is writeable and that its communication system, its
        /// communication mapping and that mapping's bus mappings can be read. The candidate is
        /// rejected only if it equals a resolvable current communication system. SetComSystem
        /// resets bus and network node mappings, so these reads must succeed first.
        /// </summary>
        internal bool CheckSetComSystem(CommunicationSystem newCommunicationSystem, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;

            ret = ret && this.CheckIsWriteable(errorHandling, messages);
            ret = ret && this.CheckGetCommunicationSystem(errorHandling, messages);
            ret = ret && this.CheckGetCommunicationMapping(errorHandling, messages);
            // CommunicationMapping is dereferenced only when the earlier checks passed, because &&
            // skips this call once ret is false.
            ret = ret && this.CommunicationMapping.CheckGetBusMappings(errorHandling, messages);

            // If no communication system resolves, any candidate, null included, passes this step.
            // If one does, passing that same instance is the only case rejected here.
            if (this.CommunicationSystem.CheckTargetAs<CommunicationSystem>() && newCommunicationSystem == this.CommunicationSystemTarget)
            {
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowImmediateError:
                        throw new ApplicationException("ComSystem is already mapped");
                    case ErrorHandlingEnum.KeepOnSettingAndStoreError:
                        this.PropertyErrorMessages.Append("CommunicationSystem", SystemsResources.ComSystemIsAlreadyMapped);
                        break;
                    case ErrorHandlingEnum.StopSettingAndStoreError:
                        break;
                    default:
                        break;
                }

                if (messages != null)
                {
                    if (messages.Length > 0)
                    {
                        messages[0].AddMessage(new ComSystemIsAlreadyMappedMsg());
                    }
                }
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Checks whether the specified software system can be used as software system for this <see cref="Systems.ARSystem"/>.
        /// </summary>
        /// <param name="softwareSystem">The candidate to be used as software system in this <see cref="Systems.ARSystem"/>.</param>
        /// <param name="messages">The messages describing the reason, why the specified software system cannot be use as software system.</param>
        /// <returns>Returns <c>true</c> if the specified software system can be used for this <see cref="ARSystem"/> and <c>false</c> otherwise.</returns>
        public bool CheckSetSwSystem(SoftwareSystem softwareSystem, params EntityMessageContainer[] messages)
        {
            // Uses KeepOnSettingAndStoreError, so the already-mapped case returns false and is
            // logged under "SoftwareSystem".
            return this.CheckSetSwSystem(softwareSystem, ErrorHandlingEnum.KeepOnSettingAndStoreError, messages);
        }

        /// <summary>
        /// Checks whether a software system is attached to this <see cref="Systems.ARSystem"/>.
        /// </summary>
        /// <returns>Returns <c>true</c> if there is a software system attached to this <see cref="Systems.ARSystem"/> and <c>false</c> otherwise.</returns>
        public bool CheckSoftwareSystem()
        {
            // Tests the backing reference field, not the SoftwareSystem property. A missing
            // reference or one whose IsAlive is false counts as having no software system.
            if (this.softwareSystem == null || !this.softwareSystem.IsAlive)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Its only condition is that the candidate is not the current, resolvable software system.
        /// With ThrowImmediateError that case throws ApplicationException, and otherwise it is
        /// reported as in the other checks.
        /// </summary>
        internal bool CheckSetSwSystem(SoftwareSystem newSoftwareSystem, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;

            if (this.SoftwareSystem.CheckTargetAs<SoftwareSystem>() && newSoftwareSystem == this.SoftwareSystemTarget)
            {
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowImmediateError:
                        throw new ApplicationException("SoftwareSystem is already mapped");
                    case ErrorHandlingEnum.KeepOnSettingAndStoreError:
                        this.PropertyErrorMessages.Append("SoftwareSystem", SystemsResources.SoftwareSystemIsAlreadyMapped);
                        break;
                    case ErrorHandlingEnum.StopSettingAndStoreError:
                        break;
                    default:
                        break;
                }

                if (messages != null)
                {
                    if (messages.Length > 0)
                    {
                        messages[0].AddMessage(new SwSystemIsAlreadyMappedMsg());
                    }
                }
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets a new communication system as communication system for this <see cref="Systems.ARSystem"/> instance.
        /// </summary>
        /// <param name="newCommunicationSystem">The new communication system to be used in this <see cref="Systems.ARSystem"/> instance.</param>

        public void SetComSystem(CommunicationSystem newCommunicationSystem)
        {
            // The old communication mappings are cleared once the check has passed.
            if (this.CheckSetComSystem(newCommunicationSystem, ErrorHandlingEnum.ThrowImmediateError))
            {
                // Reaching this point means the check passed, because ThrowImmediateError turns
                // any rejection into an exception. Communication mappings are cleared before the
                // old system's bus and node links are reset.
                this.ClearComMappings();

                // Bus matrices and network node references point into the old communication
                // system, so they are reset only when such a system still resolves.
                if (this.CommunicationSystem.CheckTargetAs<CommunicationSystem>())
                {
                    foreach (BusMapping busMapping in this.CommunicationMapping.BusMappings)
                    {
                        // A selected matrix is cleared only if the bus mapping has one and
                        // CheckSetSelectedComMatrix(null) allows it. Otherwise that bus mapping
                        // keeps its current selection.
                        if (busMapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>() &&
                            busMapping.CheckSetSelectedComMatrix(null))
                        {
                            busMapping.SelectedComMatrix = null;
                        }
                    }

                    foreach (NetworkNodeMapping networkNodeMapping in communicationMapping.NetworkNodeMappings)
                    {
                        if (networkNodeMapping.NetworkNode.CheckTargetAs<NetworkNode>())
                        {
                            // The node link is overwritten with a temporary named reference to
                            // null typed as NetworkNode, so the reference object stays typed while
                            // pointing at nothing.
                            networkNodeMapping.NetworkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null,
                                                                                                                    typeof(NetworkNode)));
                        }
                    }
                }

                // The stored reference is updated last, after the old mappings are detached. A
                // null candidate stores an empty reference typed as CommunicationSystem instead of
                // a null field.
                if (newCommunicationSystem == null)
                {
                    this.communicationSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(CommunicationSystem)));
                }
                else
                {
                    this.communicationSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(newCommunicationSystem));
                }
            }
        }

        /// <summary>
        /// Sets a new software system as software system for this <see cref="Systems.ARSystem"/> instance.
        /// </summary>
        /// <param name="newSoftwareSystem">The new software system to be used in this <see cref="Systems.ARSystem"/> instance.</param>

        public void SetSwSystem(SoftwareSystem newSoftwareSystem)
        {
            // The check throws ApplicationException when the candidate is already the current
            // system, so the body runs only for a real change, including a change to null.
            if (this.CheckSetSwSystem(newSoftwareSystem, ErrorHandlingEnum.ThrowImmediateError))
            {
                // When a previous system resolves, its teardown runs first: software-to-ECU
                // mappings are cleared, then the per-ECU runnables and selections, then its events
                // are disconnected.
                if (this.softwareSystem.CheckTargetAs<SoftwareSystem>())
                {
                    this.ClearSwMappings();
                    this.ClearRunnablesAndISelectionsInMappingAndRunnableListPerEcu();
                    this.Disconnect(this.softwareSystem.GetTargetAs<SoftwareSystem>());
                }

                if (newSoftwareSystem != null)
                {
                    List<AtomicSoftwareComponentValue> allAtomics = new List<AtomicSoftwareComponentValue>();
                    // The deletion handler is attached to the new system and also registered with
                    // the undo/redo wrapper through CreateEventRemoveCommand under the name
                    // "deleteHandler".
                    newSoftwareSystem.NotifyDeleted += this.SoftwareSystemNotifyDeletedEventHandler;

                    EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(newSoftwareSystem, "deleteHandler", this.SoftwareSystemNotifyDeletedEventHandler);

                    newSoftwareSystem.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SoftwareSystemTargetPropertyChanged);

                    // Fills allAtomics with the atomic components found from the top-level
                    // component. Each atomic then gets one internal behaviour selection and one
                    // implementation selection per internal behaviour. For example, two atomics
                    // with three and one behaviours give two CreateIBSelection calls and four
                    // CreateImplementationSelection calls.
                    GetAtomicSWCsOfComp(allAtomics, newSoftwareSystem.TopLevelComponentValue);

                    EntityList<InternalBehaviourEntity> ibEntities;

                    foreach (AtomicSoftwareComponentValue atomic in allAtomics)
                    {
                        CreateIBSelection(atomic, false);
                        ibEntities = GetInternalBehavioursOfAtomic(atomic);

                        foreach (InternalBehaviourEntity ibEntity in ibEntities)
                        {
                            CreateImplementationSelection(ibEntity, atomic);
                        }
                    }

                    // The element handlers are reached through SoftwareSystemTarget after this
                    // update. Additions and removals below the new top-level component then reach
                    // this system's handlers.
                    this.SoftwareSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(newSoftwareSystem));
                    this.SoftwareSystemTarget.TopLevelComponentValue.InternalElementAdded += SoftwareComponentValueInternalElementAddedEventHandler;
                    this.SoftwareSystemTarget.TopLevelComponentValue.InternalElementRemoved += SoftwareComponentValueInternalElementRemovedEventHandler;
                }
                else
                {
                    // Detaching stores an empty reference typed as SoftwareSystem, mirroring how
                    // the communication system is cleared.
                    this.SoftwareSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(SoftwareSystem)));
                }
            }
        }

        /// <summary>
        /// Sets a new hardware system as hardware system for this <see cref="Systems.ARSystem"/> instance.
        /// </summary>
        /// <param name="newHardwareSystem">The new hardware system to be used in this <see cref="Systems.ARSystem"/> instance.</param>
        public void SetHwSystem(HardwareSystem newHardwareSystem)
        {
            // Besides the already-mapped case, the check throws when this system is not writeable,
            // when the new ECUs or buses cannot be read, or when an ECU configuration cannot be
            // deleted.
            if (this.CheckSetHwSystem(newHardwareSystem, ErrorHandlingEnum.ThrowImmediateError))
            {
                if (this.hardwareSystem.CheckTargetAs<HardwareSystem>())
                {

                    // Teardown of the previous hardware: mappings tied to it are cleared, every
                    // ECU configuration is dropped, and its events are disconnected.
                    this.ClearHwMappings();
                    this.EcuConfigurations.Clear();
                    this.Disconnect(this.hardwareSystem.GetTargetAs<HardwareSystem>());
                }

                if (newHardwareSystem == null)
                {
                    this.hardwareSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(HardwareSystems.HardwareSystem)));
                }
                else
                {
                    // Mapping creation works from the newHardwareSystem argument, so it runs
                    // before the stored reference is updated. The order is events, software-to-ECU
                    // and network node mappings, then bus mappings.
                    this.ConnectEvents(newHardwareSystem);
                    this.CreateSwcToEcuAndNetworkNodeMappings(newHardwareSystem);
                    this.CreateBusMappings(newHardwareSystem);

                    this.hardwareSystem.Update(NamedObjectReference.CreateTemporaryNamedReference(newHardwareSystem));
                }
            }
        }

        /// <summary>
        /// Ensures the element's data element mapping holds a plain FirstPortSignalMapping (port to
        /// external) instead of port-to-port links. With no mapping yet, a new DataElementMapping
        /// is registered with one signal mapping whose direction comes from IsProvided. With an
        /// existing mapping, its port-to-port signal mappings are removed together with the mirror
        /// mappings on the connected side, and a plain one is added only if nothing remains.
        /// </summary>
        internal void UpdatePortToExtPortDataElementMapping(DataInterfaceElementValue newDataInterfaceElementValue)
        {
            if (newDataInterfaceElementValue == null)
            {
                // A null element throws ArgumentNullException; the text is passed as the parameter
                // name argument.
                throw new ArgumentNullException("dataInterfaceElementValue is null");
            }

            DataElementMapping dataElementMapping = null;
            // The entry is read with ContainsKey and then the indexer, so a key mapped to null is
            // handled exactly like a missing key and a fresh mapping is created.
            if (this.DataElementMappingPerDataInterfaceElementValue.ContainsKey(newDataInterfaceElementValue))
            {
                dataElementMapping = this.DataElementMappingPerDataInterfaceElementValue[newDataInterfaceElementValue];
            }

            if (dataElementMapping == null)
            {
                DataElementMapping newDataElementMapping = new DataElementMapping(newDataInterfaceElementValue);

                newDataElementMapping.ARSystem = this;
                this.dataElementMappings.Add(newDataElementMapping);

                FirstPortSignalMapping newSignalMapping = new FirstPortSignalMapping(newDataInterfaceElementValue.IsProvided);
                newSignalMapping.DataElementMapping = newDataElementMapping;

                newDataElementMapping.SignalMappings.Add(newSignalMapping);
            }
            else
            {
                // Mappings to delete are collected first and deleted only after all enumeration of
                // the SignalMappings lists has finished.
                List<FirstPortSignalMapping> deletedElements = new List<FirstPortSignalMapping>();
                FirstToSecondPortSignalMapping ftSPortSignalMapping;
                DataElementMapping connectedDataElementMapping;
                FirstToSecondPortSignalMapping currentFtSPortSignalMapping;

                foreach (FirstPortSignalMapping signalMapping in dataElementMapping.SignalMappings)
                {
                    ftSPortSignalMapping = signalMapping as FirstToSecondPortSignalMapping;

                    // DataInterfaceElement has port to port mapping - delete port to port mapping
                    if (ftSPortSignalMapping != null)
                    {
                        if (!deletedElements.Contains(signalMapping))
                        {
                            deletedElements.Add(signalMapping);
                        }

                        // Follows the link to the other element's data element mapping and removes
                        // its port-to-port entries that point back at this element, plus any whose
                        // target does not resolve. Example: if A links to B, A's A→B and B's B→A
                        // are deleted, while a B→C entry stays.
                        if (ftSPortSignalMapping.TargetDataInterfaceElementValue.CheckGetTarget() &&
                            ftSPortSignalMapping.TargetDataInterfaceElementValue.Target != null &&
                            this.DataElementMappingPerDataInterfaceElementValue.ContainsKey(ftSPortSignalMapping.TargetDataInterfaceElementValueTarget))
                        {
                            connectedDataElementMapping = this.DataElementMappingPerDataInterfaceElementValue[ftSPortSignalMapping.TargetDataInterfaceElementValueTarget];

                            if (connectedDataElementMapping != null)
                            {

                                foreach (FirstPortSignalMapping connectedSignalMapping in connectedDataElementMapping.SignalMappings)
                                {
                                    currentFtSPortSignalMapping = connectedSignalMapping as FirstToSecondPortSignalMapping;

                                    if (currentFtSPortSignalMapping != null)
                                    {
                                        if (currentFtSPortSignalMapping.TargetDataInterfaceElementValue.CheckGetTarget() &&
                                           currentFtSPortSignalMapping.TargetDataInterfaceElementValue.Target != null)
                                        {
                                            if (currentFtSPortSignalMapping.TargetDataInterfaceElementValueTarget.Equals(newDataInterfaceElementValue))
                                            {
                                                deletedElements.Add(connectedSignalMapping);
                                            }
                                        }
                                        else
                                        {
                                            deletedElements.Add(connectedSignalMapping);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                foreach (FirstPortSignalMapping element in deletedElements)
                {
                    element.Delete();
                }

                // A plain FirstPortSignalMapping that already existed survives the loop above, so
                // the count is non-zero and no second plain mapping is added.
                if (dataElementMapping.SignalMappings.Count == 0)
                {
                    FirstPortSignalMapping newSignalMapping = new FirstPortSignalMapping(newDataInterfaceElementValue.IsProvided);
                    newSignalMapping.DataElementMapping = dataElementMapping;

                    dataElementMapping.SignalMappings.Add(newSignalMapping);
                }
            }

        }

        /// <summary>
        /// Rebuilds the element's port-to-port signal mappings from the atomic interface elements
        /// it is currently connected to. Nothing happens unless the software system and its
        /// top-level component resolve and IsTypePartValueCorrectRecursively is true. Existing
        /// plain mappings are deleted, still-valid links are kept, stale ones are deleted, and
        /// missing ones are added.
        /// </summary>
        internal void UpdatePortToPortDataElementMapping(DataInterfaceElementValue newDataInterfaceElementValue)
        {
            if (newDataInterfaceElementValue == null)
            {
                throw new ArgumentNullException("dataInterfaceElementValue is null");
            }

            if (this.SoftwareSystem.CheckGetTarget()
                && this.SoftwareSystemTarget.CheckGetTopLevelComponentValue()
                && this.SoftwareSystemTarget.TopLevelComponentValue != null
                && this.SoftwareSystemTarget.TopLevelComponentValue.IsTypePartValueCorrectRecursively
                )
            {
                // This list is consumed below: targets already covered by a kept mapping are
                // removed from it, so only new targets reach AddPortToPortSignalMappings.
                List<InterfaceElementValue> interfaceElementValues = newDataInterfaceElementValue.GetAllConnectedAtomicInterfaceElements();

                List<FirstToSecondPortSignalMapping> ftSPortSignalMappings = new List<FirstToSecondPortSignalMapping>();

                DataElementMapping dataElementMapping = null;
                if (this.DataElementMappingPerDataInterfaceElementValue.ContainsKey(newDataInterfaceElementValue))
                {
                    dataElementMapping = this.DataElementMappingPerDataInterfaceElementValue[newDataInterfaceElementValue];
                }

                // A newly created mapping is kept even if no connected element qualifies. Only the
                // existing-mapping branch deletes a DataElementMapping that ends up empty.
                if (dataElementMapping == null)
                {
                    DataElementMapping newDataElementMapping = new DataElementMapping(newDataInterfaceElementValue);

                    newDataElementMapping.ARSystem = this;
                    this.dataElementMappings.Add(newDataElementMapping);

                    AddPortToPortSignalMappings(newDataElementMapping, newDataInterfaceElementValue, interfaceElementValues);
                }
                else
                {
                    List<FirstPortSignalMapping> deletedElements = new List<FirstPortSignalMapping>();
                    foreach (FirstPortSignalMapping signalMapping in dataElementMapping.SignalMappings)
                    {
                        if (signalMapping is FirstToSecondPortSignalMapping)
                        {
                            ftSPortSignalMappings.Add(signalMapping as FirstToSecondPortSignalMapping);
                        }
                        else
                        {
                            if (!deletedElements.Contains(signalMapping))
                            {
                                deletedElements.Add(signalMapping);
                            }
                        }
                    }

                    foreach (FirstPortSignalMapping element in deletedElements)
                    {
                        element.Delete();
                    }

                    // Example: existing links to B and C with connected elements now B and D. B's
                    // mapping is kept and B is removed from the list, C's mapping is deleted, and
                    // only D is left to be added, giving links to B and D.
                    int oldCount = ftSPortSignalMappings.Count;
                    for (int i = 0; i < oldCount; i++)
                    {
                        FirstToSecondPortSignalMapping signalMapping = ftSPortSignalMappings[i];

                        if (signalMapping.TargetDataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>() &&
                            signalMapping.TargetDataInterfaceElementValue.Target != null &&
                            interfaceElementValues.Contains(signalMapping.TargetDataInterfaceElementValueTarget))
                        {
                            interfaceElementValues.Remove(signalMapping.TargetDataInterfaceElementValueTarget);
                        }
                        else
                        {
                            signalMapping.Delete();
                        }
                    }

                    AddPortToPortSignalMappings(dataElementMapping, newDataInterfaceElementValue, interfaceElementValues);

                    // An existing mapping that ends with no signal mappings is deleted as a whole,
                    // unlike the port-to-external update, which adds a plain mapping instead.
                    if (dataElementMapping.SignalMappings.Count == 0)
                    {
                        dataElementMapping.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a port-to-port signal mapping to the data element mapping for every connected element
        /// that is not the new element itself and whose interface mode is opposite to it.
        /// </summary>
        private static void AddPortToPortSignalMappings(DataElementMapping dataElementMapping, DataInterfaceElementValue newDataInterfaceElementValue, List<InterfaceElementValue> interfaceElementValues)
        {
            // The foreach casts each item to DataInterfaceElementValue, so the list must hold only
            // that type; any other InterfaceElementValue would raise InvalidCastException.
            foreach (DataInterfaceElementValue elementValue in interfaceElementValues)
            {
                if (elementValue != newDataInterfaceElementValue)
                {
                    // Both parents are dereferenced after an as-cast, so both elements need a
                    // SenderReceiverInterfaceValue parent. A mapping is added only for a
                    // required/provided pair: a provided new element and a required connected one
                    // qualify, two provided ones do not. The signal mapping targets elementValue
                    // and takes its direction from the new element's IsProvided.
                    SenderReceiverInterfaceValue senderReceiverInterface1 = elementValue.ParentValue as SenderReceiverInterfaceValue;
                    SenderReceiverInterfaceValue senderReceiverInterface2 = newDataInterfaceElementValue.ParentValue as SenderReceiverInterfaceValue;
                    if (senderReceiverInterface1.InterfaceEntityPart.CheckTargetAs<InterfacePart>() && senderReceiverInterface1.InterfaceEntityPart.Target != null &&
                        senderReceiverInterface2.InterfaceEntityPart.CheckTargetAs<InterfacePart>() && senderReceiverInterface2.InterfaceEntityPart.Target != null)
                    {
                        if ((senderReceiverInterface1.InterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Required &&
                            senderReceiverInterface2.InterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Provided)
                            || (senderReceiverInterface1.InterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Provided &&
                            senderReceiverInterface2.InterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Required))
                        {
                            FirstToSecondPortSignalMapping signalMapping = new FirstToSecondPortSignalMapping(elementValue, newDataInterfaceElementValue.IsProvided);

                            signalMapping.DataElementMapping = dataElementMapping;
                            dataElementMapping.SignalMappings.Add(signalMapping);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new list with the internal behaviours of the atomic's component part. If the
        /// part does not resolve or its behaviours cannot be read, the result is empty, never null.
        /// </summary>
        internal EntityList<InternalBehaviourEntity> GetInternalBehavioursOfAtomic(AtomicSoftwareComponentValue atomic)
        {
            EntityList<InternalBehaviourEntity> ret = new EntityList<InternalBehaviourEntity>(false);

            if (atomic.AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>()
                && atomic.AtomicSoftwareComponentEntityPart.Target != null
                && atomic.AtomicSoftwareComponentEntityPartTarget.CheckGetInternalBehaviours())
            {
                foreach (InternalBehaviourEntity behaviourEntity in atomic.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours)
                {
                    ret.Add(behaviourEntity);
                }
            }

            return ret;
        }

        /// <summary>
        /// Scans SwMappings directly instead of the MappingPerSwc dictionary and returns the first
        /// mapping that lists this exact instance, or null if none does. Any reference met before a
        /// match that does not resolve to a SoftwareComponentValue throws
        /// InvalidOperationException, even if a later mapping would have matched.
        /// </summary>
        public SwCompToEcuMapping IsComponentExplicitMapped(SoftwareComponentValue softwareComponentValue)
        {
            SoftwareComponentValue testValue;

            foreach (SwCompToEcuMapping swCompToEcuMapping in this.SwMappings)
            {
                foreach (EntityFoundation.Core.ObjectReference softwareComponentValueRef in swCompToEcuMapping.SoftwareComponentValues)
                {
                    testValue = null;
                    if (softwareComponentValueRef.TryTargetAs(out testValue))
                    {
                        if (softwareComponentValue == testValue)
                        {
                            return swCompToEcuMapping;
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("SoftwareComponentValue is not available");
                    }
                }
            }

            return null;
        }
    }
}
