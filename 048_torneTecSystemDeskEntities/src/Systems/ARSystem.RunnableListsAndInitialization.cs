/*
 * Keeps, for each ECU, the internal behaviour selections and runnables that follow from the
 * software component to ECU mappings, and sets up and rebuilds the lookup dictionaries that those
 * lists depend on. AddToMappingAndRunnableList and RemoveFromMappingAndRunnableList maintain one
 * ECU's list when a mapping changes. The two remove helpers take runnables out, using either the
 * SWC's current mapping or an ECU passed in by the caller. InternalInitialize and
 * RefreshDictionariesAfterImport check the hardware, software and communication system references,
 * clear mappings whose system no longer resolves, attach list handlers and end with
 * RefreshDictionaries. The per-ECU lists, the dictionaries keyed by SWC, bus, port, implementation
 * and behaviour, and the subscribed handlers are shared state that every method here reads or
 * replaces.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// The top level entity of the SystemDesk.
    /// It collects one <see cref="SoftwareSystem"/>, one <see cref="HardwareSystem"/>, and all mappings between them.
    /// All corresponding members of the underlying software system and hardware system are accessible.
    /// The mappings between the two systems are available.
    /// </summary>
    [Serializable]
    [EntityFoundation.Core.NotificationDelegation("OwningFolder", "Namespace")]
    public partial class ARSystem : torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace
    {
        /// <summary>
        /// Subscribed in InitializeAliveSoftwareSystem only when events are connected, and passes
        /// on to listeners of this system only the LastDataConnectionsComputed change of the
        /// software system.
        /// </summary>
        private void SoftwareSystemTargetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every other property change of the software system is ignored here.
            if (e.PropertyName.Equals("LastDataConnectionsComputed"))
            {
                NotifyPropertyChanged("LastDataConnectionsComputed");
            }
        }

        /// <summary>
        /// Notification for executing the ARSystem notify deleted event. It disconnects from softwaresystem, hardwaresystem and swmappings.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void ARSystemNotifyDeleted(object sender, EventArgs e)
        {
            // The hardware system is disconnected only when its reference still resolves to a
            // HardwareSystem, so a dangling reference is skipped.
            HardwareSystems.HardwareSystem hardwareSystem;
            if (this.HardwareSystem.TryTargetAs<HardwareSystems.HardwareSystem>(out hardwareSystem))
            {
                Disconnect(hardwareSystem);
            }

            // Like the hardware step, the software system is disconnected only when its reference
            // resolves.
            if (this.SoftwareSystem.CheckTargetAs<SoftwareSystems.SoftwareSystem>())
            {
                Disconnect(this.SoftwareSystemTarget);
            }

            // Enumerates the swMappings field directly and disconnects each entry.
            foreach (var swMapEntry in this.swMappings)
            {
                Disconnect(swMapEntry);
            }
        }

        /// <summary>
        /// Picks an ECU and removes from its runnable dictionary every runnable of the given
        /// internal behaviour that is a key there. If the selection's atomic SWC resolves and has
        /// an entry in MappingPerSwc whose Ecu resolves, that mapped ECU is used and oldEcu is
        /// ignored. If the SWC resolves but is not mapped, or does not resolve at all, oldEcu is
        /// used. For example, when SWC A is mapped to ECU E1 and oldEcu is E2, runnables are
        /// removed from E1 only.
        /// </summary>
        internal void RemoveFromRunnablesOfMappedSwc(InternalBehaviourSelection internalBehaviourSelection, SoftwareSystems.InternalBehaviour.InternalBehaviourEntity internalBehaviour, HardwareSystems.Ecu oldEcu)
        {
            // The two else branches both fall back to oldEcu; they index
            // MappingAndRunnableListPerEcu with no ContainsKey check, so a non-null oldEcu needs
            // an entry there.
            if (internalBehaviourSelection.AtomicSoftwareComponentValue.CheckTargetAs<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>())
            {
                SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSoftwareComponentValue = internalBehaviourSelection.AtomicSoftwareComponentValueTarget;
                // A mapped SWC whose Ecu does not resolve, or whose ECU has no per-ECU list, leads
                // to no removal at all, and oldEcu is not used in that case.
                if (MappingPerSwc.ContainsKey(atomicSoftwareComponentValue) == true)
                {
                    if (MappingPerSwc[atomicSoftwareComponentValue].Ecu.CheckTargetAs<HardwareSystems.Ecu>())
                    {
                        HardwareSystems.Ecu ecu = MappingPerSwc[atomicSoftwareComponentValue].EcuTarget;
                        if (MappingAndRunnableListPerEcu.ContainsKey(ecu) == true)
                        {
                            // Runnables that are not keys are skipped, so repeating the call for
                            // the same behaviour removes nothing more.
                            foreach (var runnable in internalBehaviour.Runnables)
                            {
                                if (MappingAndRunnableListPerEcu[ecu].Runnables.ContainsKey(runnable) == true)
                                {
                                    MappingAndRunnableListPerEcu[ecu].Runnables.Remove(runnable);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A null oldEcu with no current mapping leaves every list unchanged.
                    if (oldEcu != null)
                    {
                        foreach (var runnable in internalBehaviour.Runnables)
                        {
                            if (MappingAndRunnableListPerEcu[oldEcu].Runnables.ContainsKey(runnable) == true)
                            {
                                MappingAndRunnableListPerEcu[oldEcu].Runnables.Remove(runnable);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached when the selection's SWC reference does not resolve, so only the
                // caller's ECU can locate the runnables.
                if (oldEcu != null)
                {
                    foreach (var runnable in internalBehaviour.Runnables)
                    {
                        if (MappingAndRunnableListPerEcu[oldEcu].Runnables.ContainsKey(runnable) == true)
                        {
                            MappingAndRunnableListPerEcu[oldEcu].Runnables.Remove(runnable);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the runnables of the selection's internal behaviour to the runnable dictionary of
        /// the ECU that MappingPerSwc gives for the selection's SWC, with that SWC as the value.
        /// Nothing is added unless both references of the selection resolve, the SWC is mapped, the
        /// mapping's Ecu resolves and that ECU has a per-ECU list.
        /// </summary>
        private void SetRunnablesOfMappedSwc(InternalBehaviourSelection internalBehaviourSelection)
        {
            // Both the behaviour and the SWC are needed: the behaviour supplies the runnables and
            // the SWC is the value stored for each of them.
            if (internalBehaviourSelection.InternalBehaviour.CheckTargetAs<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>() &&
                internalBehaviourSelection.AtomicSoftwareComponentValue.CheckTargetAs<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>())
            {
                SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSoftwareComponentValue = internalBehaviourSelection.AtomicSoftwareComponentValueTarget;
                if (MappingPerSwc.ContainsKey(atomicSoftwareComponentValue) == true)
                {
                    if (MappingPerSwc[atomicSoftwareComponentValue].Ecu.CheckTargetAs<HardwareSystems.Ecu>())
                    {
                        HardwareSystems.Ecu ecu = MappingPerSwc[atomicSoftwareComponentValue].EcuTarget;
                        if (MappingAndRunnableListPerEcu.ContainsKey(ecu) == true)
                        {
                            // The runnables come from InternalBehaviourTarget, the behaviour the
                            // selection currently points to.
                            foreach (var runnable in internalBehaviourSelection.InternalBehaviourTarget.Runnables)
                            {
                                // An existing key is left alone, so a runnable already present
                                // keeps the SWC it was first added with.
                                if (MappingAndRunnableListPerEcu[ecu].Runnables.ContainsKey(runnable) == false)
                                {
                                    MappingAndRunnableListPerEcu[ecu].Runnables.Add(runnable, atomicSoftwareComponentValue);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the SWC's internal behaviour selection with the ECU of the given mapping, then
        /// adds its runnables. The ECU used for the runnables comes from MappingPerSwc and not from
        /// the mapping argument, so runnables are added only once the SWC's mapping is already in
        /// that dictionary.
        /// </summary>
        internal void AddToMappingAndRunnableList(SwCompToEcuMapping mapping, SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwc)
        {
            if (mapping == null)
            {
                throw new ArgumentNullException("mapping is null");
            }

            if (atomicSwc == null)
            {
                throw new ArgumentNullException("atomicSwc is null");
            }

            // iBSelectionPerAtomic is a Dictionary, so its indexer throws KeyNotFoundException
            // when atomicSwc has no entry; callers need an SWC that has already been registered
            // there.
            InternalBehaviourSelection internalBehaviourSelection = iBSelectionPerAtomic[atomicSwc];

            if (internalBehaviourSelection != null)
            {
                HardwareSystems.Ecu ecu;

                // A mapping whose Ecu does not resolve leaves every list unchanged and does not
                // throw.
                if (mapping.Ecu.TryTargetAs<HardwareSystems.Ecu>(out ecu) == true)
                {
                    if (internalBehaviourSelection != null)
                    {
                        // An ECU without a per-ECU list gets no selection reference, but
                        // SetRunnablesOfMappedSwc is still called below.
                        if (MappingAndRunnableListPerEcu.ContainsKey(ecu) == true)
                        {
                            // The reference is added only when none targets this selection yet, so
                            // repeated calls do not add duplicates.
                            if (MappingAndRunnableListPerEcu[ecu].ISelections.GetReferenceForTarget(internalBehaviourSelection) == null)
                            {
                                MappingAndRunnableListPerEcu[ecu].ISelections.Add(new EntityFoundation.Core.ObjectReference(internalBehaviourSelection, typeof(InternalBehaviourSelection)));
                            }
                        }

                        // Called whether or not the selection reference was newly added, because
                        // runnable keys that already exist are skipped anyway.
                        SetRunnablesOfMappedSwc(internalBehaviourSelection);
                    }
                    else
                    {
                        throw new InvalidOperationException("internalBehaviourSelection is null");
                    }
                }
            }
        }

        /// <summary>
        /// Undoes AddToMappingAndRunnableList for one SWC on the mapping's ECU. It first removes
        /// the runnables of the SWC's selected behaviour, then removes selection references from
        /// that ECU's list. Nothing happens when the mapping's Ecu does not resolve.
        /// </summary>
        internal void RemoveFromMappingAndRunnableList(SwCompToEcuMapping mapping, SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwc)
        {
            if (mapping == null)
            {
                throw new ArgumentNullException("mapping is null");
            }
            if (atomicSwc == null)
            {
                throw new ArgumentNullException("atomicSwc is null");
            }

            HardwareSystems.Ecu ecu = null;
            EntityFoundation.Collections.ObjectReferenceList iSelectionsToRemove = new EntityFoundation.Collections.ObjectReferenceList(new Guid("{74228007-D060-4c55-8F2C-2FFC08B66602}"));
            EntityFoundation.Collections.EntityList<SoftwareSystems.InternalBehaviour.Runnable> runnablesToRemove = new EntityFoundation.Collections.EntityList<SoftwareSystems.InternalBehaviour.Runnable>(false);
            // The ECU found here is also passed as oldEcu, so it is used for runnable removal only
            // when the SWC has no current entry in MappingPerSwc.
            if (mapping.Ecu.TryTargetAs<HardwareSystems.Ecu>(out ecu) == true)
            {
                // An SWC with no selection entry, or with no selected behaviour, skips runnable
                // removal but still goes through the reference cleanup below.
                if (IBSelectionPerAtomic.ContainsKey(atomicSwc) == true)
                {
                    InternalBehaviourSelection internalBehaviourSelection = IBSelectionPerAtomic[atomicSwc];
                    // Uses SelectedInternalBehaviour, so the runnables removed are those of the
                    // behaviour selected at this moment.
                    if (internalBehaviourSelection != null && internalBehaviourSelection.SelectedInternalBehaviour != null)
                    {
                        // Runs before the reference cleanup.
                        RemoveFromRunnablesOfMappedSwc(internalBehaviourSelection, internalBehaviourSelection.SelectedInternalBehaviour, ecu);
                    }
                }

                // Indexed without ContainsKey, so the mapping's ECU needs an entry in
                // MappingAndRunnableListPerEcu here.
                foreach (var iSelectionRef in MappingAndRunnableListPerEcu[ecu].ISelections)
                {
                    if (iSelectionRef.CheckTargetAs<InternalBehaviourSelection>())
                    {
                        // A reference is dropped when its selection's SWC no longer resolves or
                        // equals atomicSwc; for example, with selections for SWCs A and B on one
                        // ECU, removing A keeps only B's reference.
                        if (iSelectionRef.GetTargetAs<InternalBehaviourSelection>().AtomicSoftwareComponentValue.CheckTargetAs<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>() == false ||
                            iSelectionRef.GetTargetAs<InternalBehaviourSelection>().AtomicSoftwareComponentValue.GetTargetAs<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>().Equals(atomicSwc))
                        {
                            iSelectionsToRemove.Add(iSelectionRef);
                        }
                    }
                    else
                    {
                        // References that no longer resolve to a selection are dropped as well, so
                        // each call also clears dead entries.
                        iSelectionsToRemove.Add(iSelectionRef);
                    }
                }

                // Removal happens in a second loop because ISelections is being enumerated in the
                // first one.
                foreach (var iSelectionRef in iSelectionsToRemove)
                {
                    MappingAndRunnableListPerEcu[ecu].ISelections.Remove(iSelectionRef);
                }
            }
        }

        /// <summary>
        /// Takes out of the mapping's ECU list the runnables that the deleted internal behaviour
        /// owns, matching each runnable by its Owner and not by any selection.
        /// </summary>
        internal void RemoveFromMappingAndRunnableListAfterDelIB(SwCompToEcuMapping mapping, SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwc, SoftwareSystems.InternalBehaviour.InternalBehaviourEntity internalBehaviourEntity)
        {
            if (mapping == null)
            {
                throw new ArgumentNullException("mapping is null");
            }
            if (atomicSwc == null)
            {
                throw new ArgumentNullException("atomicSwc is null");
            }

            HardwareSystems.Ecu ecu = null;
            // A mapping whose Ecu does not resolve leaves every list unchanged.
            if (mapping.Ecu.TryTargetAs<HardwareSystems.Ecu>(out ecu) == true)
            {
                // The runnable scan runs once for every reference that does not check as an
                // InternalBehaviourEntity; the scans after the first find nothing left to remove.
                foreach (var iSelectionRef in MappingAndRunnableListPerEcu[ecu].ISelections)
                {
                    if (iSelectionRef.CheckTargetAs<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>() == false)
                    {
                        // Matches are collected in a separate list because Runnables.Keys is being
                        // enumerated.
                        EntityFoundation.Collections.EntityList<SoftwareSystems.InternalBehaviour.Runnable> runnablesToBeRemoved = new EntityFoundation.Collections.EntityList<SoftwareSystems.InternalBehaviour.Runnable>(false);
                        foreach (var runnable in MappingAndRunnableListPerEcu[ecu].Runnables.Keys)
                        {
                            // Runnables without a resolvable owner are kept.
                            if (runnable.CheckGetOwner() == true && runnable.Owner != null)
                            {
                                if ((runnable.Owner as SoftwareSystems.InternalBehaviour.InternalBehaviourEntity).Equals(internalBehaviourEntity))
                                {
                                    runnablesToBeRemoved.Add(runnable);
                                }
                            }
                        }
                        // Removing after the scan avoids changing the dictionary while its keys
                        // are enumerated.
                        foreach (var runnable in runnablesToBeRemoved)
                        {
                            MappingAndRunnableListPerEcu[ecu].Runnables.Remove(runnable);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts as a temporary reference typed to PackageGroup.
        /// </summary>
        private EntityFoundation.Core.ObjectReference packageGroupReference = EntityFoundation.Core.ObjectReference.CreateTemporaryReference(typeof(EntityFoundation.Core.PackageGroup));

        /// <summary>
        /// The parameterless default constructor of the ARSystem.
        /// Its called prior any other access.
        /// </summary>
        public ARSystem()
        {
            // The communication mapping is created and linked back to this system before the
            // initialization calls below run.
            communicationMapping = new CommunicationMapping();
            communicationMapping.ARSystem = this;
            // Runs after communicationMapping exists, so these calls can already reach it.
            InitializeCustomAttributes();
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Sets up a new, non-shallow-copied system: the deleted handler, empty lookup
        /// dictionaries, a naming factory for ECU configurations, checks on the system references,
        /// and the list handlers, ending with RefreshDictionaries. A shallow copy skips all of this
        /// and keeps none of the subscriptions.
        /// </summary>
        private void InternalInitialize()
        {
            // Everything below, including the NotifyDeleted subscription, is skipped for shallow
            // copies.
            if (IsShallowCopied == false)
            {
                // Only this method subscribes this handler; RefreshDictionariesAfterImport does
                // not, so the handler is attached once.
                NotifyDeleted += new EventHandler(ARSystemNotifyDeleted);

                // Fresh dictionaries replace any previous contents; RefreshDictionaries at the end
                // fills them.
                mappingAndRunnableListPerEcu = new DictBase<HardwareSystems.Ecu, MappingAndRunnableList>();
                iBSelectionPerAtomic = new Dictionary<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue, InternalBehaviourSelection>();
                mappingPerSwc = new Dictionary<SoftwareSystems.SoftwareComponent.SoftwareComponentValue, SwCompToEcuMapping>();
                busMappingPerBus = new Dictionary<HardwareSystems.Bus, BusMapping>();
                networkNodeMappingPerEcuComPort = new Dictionary<HardwareSystems.EcuCommunicationPort, NetworkNodeMapping>();
                implementationSelectionPerImplementationEntity = new Dictionary<SoftwareSystems.Implementation.ImplementationEntity, ImplementationSelection>();
                iBSelectionPerIBEntity = new Dictionary<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity, InternalBehaviourSelection>();
                dataElementMappingPerDataInterfaceElementValue = new Dictionary<SoftwareSystems.InterfaceElements.DataInterfaceElementValue, DataElementMapping>();

                // Each new ECU configuration gets a name built from the resource prefix that
                // GenerateValidNameWithPrefix makes valid among the system's OwnedMembers.
                this.ecuConfigurations.CreateNewItem = () => new Entities.EcuConfigurations.EcuConfiguration { Name = ((EntityFoundation.Collections.IDerivedNamedEntityList<EntityFoundation.Core.NamedEntity>)this.OwnedMembers).GenerateValidNameWithPrefix(Entities.Properties.SystemsProperties.SystemsResources.EcuConfigurationName) };

                // A resolvable hardware system is synchronized with events connected; a reference
                // that does not resolve but has a non-empty target Guid is cleared with its
                // mappings.
                if (this.HardwareSystem.CheckTargetAs<HardwareSystems.HardwareSystem>() == true)
                {
                    InitializeAliveHardwareSystem(true);
                }
                else
                {
                    // Clears the hardware mappings and all ECU configurations, then replaces the
                    // reference with a temporary null reference, so later checks see no hardware
                    // system.
                    if (this.HardwareSystem.TargetGuid != Guid.Empty)
                    {
                        ClearHwMappings();
                        this.EcuConfigurations.Clear();
                        this.HardwareSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(HardwareSystems.HardwareSystem)));
                    }
                }

                // The software system follows the hardware system and is checked the same way, but
                // clearing it leaves the ECU configurations in place.
                if (this.SoftwareSystem.CheckTargetAs<SoftwareSystems.SoftwareSystem>() == true)
                {
                    InitializeAliveSoftwareSystem(true);
                }
                else
                {
                    // Clears the software mappings before the reference is replaced with a
                    // temporary null reference.
                    if (this.SoftwareSystem.TargetGuid != Guid.Empty)
                    {
                        ClearSwMappings();
                        this.SoftwareSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(SoftwareSystems.SoftwareSystem)));
                    }
                }

                // For the communication system only the reference is reset; no mappings are
                // cleared here.
                if (this.CommunicationSystem.CheckTargetAs<Entities.CommunicationSystems.CommunicationSystem>() == false && this.CommunicationSystem.TargetGuid != Guid.Empty)
                {
                    this.CommunicationSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(Entities.CommunicationSystems.CommunicationSystem)));
                }

                ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.BusMappings).ListChanged += BusMappingsListEventHandler;
                ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.NetworkNodeMappings).ListChanged += NetworkNodeMappingsListEventHandler;

                // List handlers are attached after the system checks, so the clearing above runs
                // before these handlers are attached.
                implementationSelections.ListChanged += ImplementationSelectionsListEventHandler;
                internalBehaviourSelections.ListChanged += InternalBehaviourSelectionsListEventHandler;
                // Each existing selection gets its own InternalBehaviourChanged handler; the list
                // handler is attached separately.
                foreach (InternalBehaviourSelection internalBehaviorSelection in InternalBehaviourSelections)
                {
                    internalBehaviorSelection.InternalBehaviourChanged += InternalBehaviorSelectionInternalBehaviourChangedEventHandler;
                }

                // Attached after the other list handlers and just before the dictionaries are
                // filled.
                dataElementMappings.ListChanged += DataElementMappingsListEventHandler;
                // Registers this handler with the undo/redo wrapper under the name
                // internalListChanged, as the software system's subscriptions are registered.
                UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", DataElementMappingsListEventHandler);
                // Runs last, once every system reference has been checked or cleared and every
                // handler is attached.
                this.RefreshDictionaries();
            }
        }

        /// <summary>
        /// Synchronizes the behaviour selections, implementation selections and software mappings
        /// against a resolvable software system. With connectEvents true it first attaches the
        /// deleted and top-level element added or removed handlers, each paired with an undo/redo
        /// registration.
        /// </summary>
        private void InitializeAliveSoftwareSystem(bool connectEvents)
        {
            // The import path passes false, so these handlers are not attached a second time.
            if (connectEvents == true)
            {
                this.SoftwareSystemTarget.NotifyDeleted += new EventHandler(SoftwareSystemNotifyDeletedEventHandler);
                UndoRedoWrapper.CreateEventRemoveCommand(SoftwareSystemTarget, "deleteHandler", SoftwareSystemNotifyDeletedEventHandler);
                this.SoftwareSystemTarget.TopLevelComponentValue.InternalElementAdded += SoftwareComponentValueInternalElementAddedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(SoftwareSystemTarget.TopLevelComponentValue, "internalElementAdded", SoftwareComponentValueInternalElementAddedEventHandler);
                this.SoftwareSystemTarget.TopLevelComponentValue.InternalElementRemoved += SoftwareComponentValueInternalElementRemovedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(SoftwareSystemTarget.TopLevelComponentValue, "internalElementRemoved", SoftwareComponentValueInternalElementRemovedEventHandler);
            }
            // Order is fixed: behaviour selections, then implementation selections, then the
            // SwMappings entries.
            SynchronizeInternalBehaviourSelections(connectEvents);
            SysnchronizeImplementationSelections(connectEvents);
            SynchronizeSwMappings();
            
            // The property relay is attached only after all three synchronization calls have run.
            if (connectEvents)
            {
                SoftwareSystemTarget.PropertyChanged += SoftwareSystemTargetPropertyChanged;
            }
        }

        /// <summary>
        /// Synchronizes bus mappings, SWC to ECU mappings and network node mappings against a
        /// resolvable hardware system, in that order, and connects its events only when asked.
        /// </summary>
        private void InitializeAliveHardwareSystem(bool connectEvents)
        {
            // connectEvents is passed through to each synchronization call as well as used below.
            SynchronizeBusMappings(connectEvents);
            SysnchronizeSwCompToEcuMappings(connectEvents);
            SynchronizeNetworkNodeMappings(connectEvents);
            // Events are connected after the three synchronizations, and only when connectEvents
            // is true.
            if (connectEvents == true)
            {
                ConnectEvents(HardwareSystemTarget);                
            }
        }

        /// <summary>
        /// Checks every connection info of every signal mapping of every data element mapping.
        /// Infos whose bus does not resolve or is not valid for the signal mapping are deleted; for
        /// a valid bus, an unresolvable or invalid frame part or cluster signal is reset to a
        /// temporary null reference and the info is kept.
        /// </summary>
        private void UpdateConnectionInfos()
        {
            foreach (var dataElementMapping in this.DataElementMappings)
            {
                foreach (var firstPortSignalMapping in dataElementMapping.SignalMappings)
                {
                    // A new list for each signal mapping, holding the infos to delete after its
                    // ConnectionInfos loop.
                    List<ConnectionInfo> conInfosToBeDeleted = new List<ConnectionInfo>();
                    foreach (var connectionInfo in firstPortSignalMapping.ConnectionInfos)
                    {
                        // A bus that does not resolve sends the info to deletion through the else
                        // branch below.
                        if (connectionInfo.Bus.CheckGetTarget() == true && connectionInfo.Bus.Target != null)
                        {
                            // ThrowNever makes the validity check return false instead of
                            // throwing, so an invalid bus only marks the info for deletion.
                            if (firstPortSignalMapping.IsBusValid(connectionInfo.BusTarget, Entities.EntityFoundation.ErrorHandlingEnum.ThrowNever) == false)
                            {
                                conInfosToBeDeleted.Add(connectionInfo);
                            }
                            else
                            {
                                // The frame part is checked independently of the cluster signal,
                                // so either one can be reset while the other is kept.
                                if (connectionInfo.FramePart.CheckGetTarget() == true && connectionInfo.FramePart.Target != null)
                                {
                                    if (connectionInfo.IsFramePartValid(connectionInfo.FramePartTarget, Entities.EntityFoundation.ErrorHandlingEnum.ThrowNever) == false)
                                    {
                                        connectionInfo.FramePart.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(CommunicationSystems.FramePart)));
                                    }
                                }
                                else
                                {
                                    connectionInfo.FramePart.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(CommunicationSystems.FramePart)));
                                }

                                // As for the frame part, a missing or invalid cluster signal is
                                // reset to a temporary null reference.
                                if (connectionInfo.ClusterSignal.CheckGetTarget() == true && connectionInfo.ClusterSignal.Target != null)
                                {
                                    if (connectionInfo.IsSignalValid(connectionInfo.ClusterSignalTarget, Entities.EntityFoundation.ErrorHandlingEnum.ThrowNever) == false)
                                    {
                                        connectionInfo.ClusterSignal.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(CommunicationSystems.ClusterSignal)));
                                    }
                                }
                                else
                                {
                                    connectionInfo.ClusterSignal.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(CommunicationSystems.ClusterSignal)));
                                }
                            }
                        }
                        else
                        {
                            // Connection infos with an unresolvable bus are deleted as well, not
                            // just reset.
                            conInfosToBeDeleted.Add(connectionInfo);
                        }
                    }

                    // Deletion waits until the loop over ConnectionInfos ends, so that collection
                    // is not changed during enumeration.
                    foreach (var conInm in conInfosToBeDeleted)
                    {
                        conInm.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Calls SynchronizeSwcs on each entry of SwMappings, in list order.
        /// </summary>
        private void SynchronizeSwMappings()
        {
            foreach (var swCompMapping in this.SwMappings)
            {
                swCompMapping.SynchronizeSwcs();
            }
        }

        /// <summary>
        /// Rebuilds the dictionaries after an import with the same steps as InternalInitialize,
        /// with three differences. It passes connectEvents false, so the system-level handlers are
        /// not added again. It does not subscribe NotifyDeleted. It registers no undo/redo command.
        /// List handlers are detached first and attached again at the end.
        /// </summary>
        public void RefreshDictionariesAfterImport()
        {
            ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.BusMappings).ListChanged -= BusMappingsListEventHandler;
            ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.NetworkNodeMappings).ListChanged -= NetworkNodeMappingsListEventHandler;
                        
            // Removing each handler before it is added again below keeps every handler subscribed
            // once.
            implementationSelections.ListChanged -= ImplementationSelectionsListEventHandler;
            internalBehaviourSelections.ListChanged -= InternalBehaviourSelectionsListEventHandler;
            foreach (InternalBehaviourSelection internalBehaviorSelection in InternalBehaviourSelections)
            {
                internalBehaviorSelection.InternalBehaviourChanged -= InternalBehaviorSelectionInternalBehaviourChangedEventHandler;
            }

            dataElementMappings.ListChanged -= DataElementMappingsListEventHandler;

            // The old dictionaries are replaced, not cleared, so nothing from before the import
            // stays in them.
            mappingAndRunnableListPerEcu = new DictBase<HardwareSystems.Ecu, MappingAndRunnableList>();
            iBSelectionPerAtomic = new Dictionary<SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue, InternalBehaviourSelection>();
            mappingPerSwc = new Dictionary<SoftwareSystems.SoftwareComponent.SoftwareComponentValue, SwCompToEcuMapping>();
            busMappingPerBus = new Dictionary<HardwareSystems.Bus, BusMapping>();
            networkNodeMappingPerEcuComPort = new Dictionary<HardwareSystems.EcuCommunicationPort, NetworkNodeMapping>();
            implementationSelectionPerImplementationEntity = new Dictionary<SoftwareSystems.Implementation.ImplementationEntity, ImplementationSelection>();
            iBSelectionPerIBEntity = new Dictionary<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity, InternalBehaviourSelection>();
            dataElementMappingPerDataInterfaceElementValue = new Dictionary<SoftwareSystems.InterfaceElements.DataInterfaceElementValue, DataElementMapping>();

            this.ecuConfigurations.CreateNewItem = () => new Entities.EcuConfigurations.EcuConfiguration { Name = ((EntityFoundation.Collections.IDerivedNamedEntityList<EntityFoundation.Core.NamedEntity>)this.OwnedMembers).GenerateValidNameWithPrefix(Entities.Properties.SystemsProperties.SystemsResources.EcuConfigurationName) };

            // Runs with events disconnected, unlike the constructor path.
            if (this.HardwareSystem.CheckTargetAs<HardwareSystems.HardwareSystem>() == true)
            {
                InitializeAliveHardwareSystem(false);
            }
            else
            {
                // A dangling hardware reference clears the ECU configurations too, as during
                // initialization.
                if (this.HardwareSystem.TargetGuid != Guid.Empty)
                {
                    ClearHwMappings();
                    this.EcuConfigurations.Clear();
                    this.HardwareSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(HardwareSystems.HardwareSystem)));
                }
            }

            if (this.SoftwareSystem.CheckTargetAs<SoftwareSystems.SoftwareSystem>() == true)
            {
                InitializeAliveSoftwareSystem(false);
            }
            else
            {
                if (this.SoftwareSystem.TargetGuid != Guid.Empty)
                {
                    ClearSwMappings();
                    this.SoftwareSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(SoftwareSystems.SoftwareSystem)));
                }
            }

            // Only the reference is reset for an unresolvable communication system.
            if (this.CommunicationSystem.CheckTargetAs<Entities.CommunicationSystems.CommunicationSystem>() == false &&  this.CommunicationSystem.TargetGuid != Guid.Empty)
            {
                this.CommunicationSystem.Update(EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference((EntityFoundation.Core.INamedEntity)null, typeof(Entities.CommunicationSystems.CommunicationSystem)));
            }

            ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.BusMappings).ListChanged += BusMappingsListEventHandler;
            ((EntityFoundation.Collections.IReadOnlyBaseEntityCollection)communicationMapping.NetworkNodeMappings).ListChanged += NetworkNodeMappingsListEventHandler;

            // Attached again after the system checks, so the clearing above runs while they are
            // detached.
            implementationSelections.ListChanged += ImplementationSelectionsListEventHandler;
            internalBehaviourSelections.ListChanged += InternalBehaviourSelectionsListEventHandler;
            foreach (InternalBehaviourSelection internalBehaviorSelection in InternalBehaviourSelections)
            {
                internalBehaviorSelection.InternalBehaviourChanged += InternalBehaviorSelectionInternalBehaviourChangedEventHandler;
            }

            // The data element handler is attached again with no new undo/redo registration.
            dataElementMappings.ListChanged += DataElementMappingsListEventHandler;
            // Fills the new dictionaries once every handler is back.
            this.RefreshDictionaries();
        }

        /// <summary>
        /// Rebuilds the lookups in a fixed order: hardware dictionaries, then software
        /// dictionaries, then the per-ECU selection and runnable lists, then the runnables of the
        /// ECU configurations.
        /// </summary>
        public void RefreshDictionaries()
        {
            // Hardware lookups are refreshed before software lookups.
            RefreshDictionariesForHWS();
            RefreshDictionariesForSWS();
            // Runs after both dictionary refreshes and before the ECU configurations are updated.
            FillRunnablesAndISelectionsInMappingAndRunnableListPerEcu();
            UpdateRunnablesForEcuConfigurations();
        }     
    }
}
