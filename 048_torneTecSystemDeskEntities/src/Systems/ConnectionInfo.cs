/*
 * Links one signal mapping to one bus, and optionally to a frame part on that bus and a cluster
 * signal inside that frame part. Each of the three links is held as a named reference. The class
 * keeps those references valid by subscribing to deletion, list-change and property-change events
 * of the bus, its ECU ports, the frame part and the network nodes of the AR system; when one of
 * those changes, it clears or deletes the now invalid link. Candidate frame parts and signals are
 * worked out by following the mapping to the AR system, from there to ECUs, ports, network nodes
 * and the frame parts they send and receive. The external and internal cases follow different
 * rules. The getter and setter plumbing at the end passes every access through check methods whose
 * error handling mode decides whether a failure throws or records a message.
 */
namespace torneTec.SystemDesk.Entities.Systems
{
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.CommunicationSystems;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using global::Entities.Systems.Messages;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Serializable, so the fields below are persisted unless they are marked NonSerialized.
    /// </summary>
    [NotificationDelegation("SignalMapping", "Owner"), Serializable]
    public class ConnectionInfo : Identifiable
    {
        /// <summary>
        /// These constants hold the same texts as the literals passed to
        /// PropertyErrorMessages.Remove in the CheckGet and CheckSet methods; changing one without
        /// the other makes them disagree.
        /// </summary>
        private const string BusPropertyName = "BusGui";
        private const string ClusterSignalPropertyName = "ClusterSignalGui";
        private const string FramePartPropertyName = "FramePartGui";
        private const string SignalMappingPropertyName = "SignalMappingGui";
        /// <summary>
        /// The event delegates are cached per instance, so each subscription and unsubscription
        /// made by this object uses the same delegate instance.
        /// </summary>
        private ListChangedEventHandler receiverListChangedEventHandler;
        private ListChangedEventHandler transmitterListChangedEventHandler;
        private ListChangedEventHandler ecuComPortsListChangedEventHandler;
        private PropertyChangedEventHandler networkNodePropertyChangedEventHandler;
        /// <summary>
        /// Reference to the bus. It is created empty in Initialize, then filled by the constructor
        /// or by copying. It is resolved through CheckTargetAs and NamedTarget rather than being
        /// held as a Bus directly.
        /// </summary>
        private NamedObjectReference bus;
        private Guid busId;
        /// <summary>
        /// Not serialized, so after deserialization this is null; the BusNotifyDeletedEventHandler
        /// property rebuilds it on first use.
        /// </summary>
        [NonSerialized]
        private EventHandler busNotifyDeletedEventHandler;
        /// <summary>
        /// Reference to the chosen signal. It is only meaningful while a frame part is set, because
        /// IsSignalValid demands that the signal is in the frame part's ClusterSignals.
        /// </summary>
        private NamedObjectReference clusterSignal;
        private Guid clusterSignalId;
        /// <summary>
        /// Reference to the chosen frame part. SetFramePart replaces it, and the delete and
        /// list-change handlers reset it to an empty reference of type FramePart.
        /// </summary>
        private NamedObjectReference framePart;
        private Guid framePartId;
        [NonSerialized]
        private EventHandler framePartNotifyDeletedEventHandler;
        /// <summary>
        /// Chooses between the two candidate rules: external connections use
        /// GetPossibleFramePartsExt and an already-mapped limit of one, while internal ones use
        /// GetPossibleFramePartsInt and a limit derived from the current mappings.
        /// </summary>
        private bool isExternal;
        /// <summary>
        /// Chooses whether TxMessages or RxMessages of network nodes are collected as candidate
        /// frame parts.
        /// </summary>
        private bool isTransmitter;
        [NonSerialized]
        private EventHandler signalNotifyDeletedEventHandler;

        /// <summary>
        /// Copies the two flags before the base update, so they are in place when the base update
        /// runs.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((ConnectionInfo) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Created lazily on first use. This also rebuilds the handler after deserialization,
        /// because the backing field is NonSerialized.
        /// </summary>
        private EventHandler BusNotifyDeletedEventHandler
        {
            get
            {
                if (this.busNotifyDeletedEventHandler == null)
                {
                    this.busNotifyDeletedEventHandler = new EventHandler(this.BusNotifyDeleted);
                }
                return this.busNotifyDeletedEventHandler;
            }
        }

        private EventHandler SignalNotifyDeletedEventHandler
        {
            get
            {
                if (this.signalNotifyDeletedEventHandler == null)
                {
                    this.signalNotifyDeletedEventHandler = new EventHandler(this.SignalNotifyDeleted);
                }
                return this.signalNotifyDeletedEventHandler;
            }
        }

        private EventHandler FramePartNotifyDeletedEventHandler
        {
            get
            {
                if (this.framePartNotifyDeletedEventHandler == null)
                {
                    this.framePartNotifyDeletedEventHandler = new EventHandler(this.FramePartNotifyDeleted);
                }
                return this.framePartNotifyDeletedEventHandler;
            }
        }

        /// <summary>
        /// Lazily created delegate shared between subscribing to and unsubscribing from a frame
        /// part's Receiver list.
        /// </summary>
        private ListChangedEventHandler ReceiverListChangedEventHandler
        {
            get
            {
                if (this.receiverListChangedEventHandler == null)
                {
                    this.receiverListChangedEventHandler = new ListChangedEventHandler(this.ReceiverListChanged);
                }
                return this.receiverListChangedEventHandler;
            }
        }

        /// <summary>
        /// Lazily created delegate shared between subscribing to and unsubscribing from a frame
        /// part's Transmitter list.
        /// </summary>
        private ListChangedEventHandler TransmitterListChangedEventHandler
        {
            get
            {
                if (this.transmitterListChangedEventHandler == null)
                {
                    this.transmitterListChangedEventHandler = new ListChangedEventHandler(this.TransmitterListChanged);
                }
                return this.transmitterListChangedEventHandler;
            }
        }

        /// <summary>
        /// Lazily created delegate for the bus's EcuComPorts list, which EcuComPortsListChanged
        /// uses to drop this object when its bus is no longer usable.
        /// </summary>
        private ListChangedEventHandler EcuComPortsListChangedEventHandler
        {
            get
            {
                if (this.ecuComPortsListChangedEventHandler == null)
                {
                    this.ecuComPortsListChangedEventHandler = new ListChangedEventHandler(this.EcuComPortsListChanged);
                }
                return this.ecuComPortsListChangedEventHandler;
            }
        }

        /// <summary>
        /// Lazily created delegate attached to every network node of the AR system's node mappings,
        /// so that a change of a node's Target can invalidate the frame part.
        /// </summary>
        private PropertyChangedEventHandler NetworkNodePropertyChangedEventHandler
        {
            get
            {
                if (this.networkNodePropertyChangedEventHandler == null)
                {
                    this.networkNodePropertyChangedEventHandler = new PropertyChangedEventHandler(this.NetworkNodePropertyChanged);
                }
                return this.networkNodePropertyChangedEventHandler;
            }
        }

        /// <summary>
        /// A plain field write: changing it raises no notification and does not recheck the current
        /// frame part against the other rule.
        /// </summary>
        public bool IsExternal
        {
            get
            {
                return this.isExternal;
            }
            set
            {
                this.isExternal = value;
            }
        }

        /// <summary>
        /// A plain field write: the current frame part is not rechecked against the new direction.
        /// </summary>
        public bool IsTransmitter
        {
            get
            {
                return this.isTransmitter;
            }
            set
            {
                this.isTransmitter = value;
            }
        }

        /// <summary>
        /// True only when the bus, frame part and cluster signal references all resolve to targets
        /// of the right type. For example, a connection whose signal was cleared by SetSignalToNull
        /// reports false.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                if ((this.Bus.CheckTargetAs<Bus>() && this.FramePart.CheckTargetAs<FramePart>()) && this.ClusterSignal.CheckTargetAs<ClusterSignal>())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The bus must not be null; a null bus throws before any state is built.
        /// </summary>
        public ConnectionInfo(Bus bus, bool isExternal, bool isTransmitter)
        {
            if (bus == null)
            {
                throw new ArgumentNullException("bus is null");
            }
            // Creates the three empty references and runs InternalInitialize. At this point the
            // references are still empty, so only the network node step of InternalInitialize can
            // attach anything.
            this.InitializeByConstructor();
            // A temporary named reference to the bus replaces the empty reference created during
            // initialization.
            this.Bus.Update(NamedObjectReference.CreateTemporaryNamedReference(bus));
            // Each event subscription in this class is paired with an UndoRedoWrapper call that
            // carries the same handler and an event label; unsubscriptions use
            // CreateEventAddCommand instead.
            UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.BusNotifyDeletedEventHandler);
            // Deleting the bus later calls BusNotifyDeleted, which removes this connection through
            // its signal mapping or deletes it directly.
            bus.NotifyDeleted += this.BusNotifyDeletedEventHandler;
            this.IsExternal = isExternal;
            // Ports added to or removed from the bus trigger EcuComPortsListChanged, which can
            // delete this object.
            this.IsTransmitter = isTransmitter;
            ((IReadOnlyBaseEntityCollection) bus.EcuComPorts).ListChanged += this.EcuComPortsListChangedEventHandler;
        }

        /// <summary>
        /// Re-attaches every event handler for the targets the references currently resolve to. It
        /// is called after object creation, after loading and after deep copying, because those
        /// paths do not carry subscriptions over. Each section is skipped when its reference is
        /// empty.
        /// </summary>
        private void InternalInitialize()
        {
            if (this.Bus.CheckTargetAs<Bus>())
            {
                ((IReadOnlyBaseEntityCollection) this.BusTarget.EcuComPorts).ListChanged += this.EcuComPortsListChangedEventHandler;
                this.BusTarget.NotifyDeleted += this.BusNotifyDeletedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.BusNotifyDeletedEventHandler);
            }
            if (this.FramePart.CheckTargetAs<FramePart>())
            {
                this.FramePartTarget.NotifyDeleted += this.FramePartNotifyDeletedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.FramePartNotifyDeletedEventHandler);
                ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Receiver).ListChanged += this.ReceiverListChangedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "ListChanged", this.ReceiverListChangedEventHandler);
                ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Transmitter).ListChanged += this.TransmitterListChangedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "ListChanged", this.TransmitterListChangedEventHandler);
            }
            if (this.ClusterSignal.CheckTargetAs<ClusterSignal>())
            {
                this.clusterSignal.GetTargetAs<ClusterSignal>().NotifyDeleted += this.SignalNotifyDeletedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.SignalNotifyDeletedEventHandler);
            }
            // GetARSystem returns null when any link from the signal mapping to the AR system is
            // missing. Network node hooks are then skipped.
            ARSystem arsystem = this.GetARSystem();
            if (arsystem != null)
            {
                // Every network node reachable through the AR system's communication mapping is
                // watched, not only the ones for this bus.
                foreach (NetworkNodeMapping nodeMapping in (IEnumerable<NetworkNodeMapping>) arsystem.CommunicationMapping.NetworkNodeMappings)
                {
                    nodeMapping.NetworkNode.PropertyChanged += this.NetworkNodePropertyChangedEventHandler;
                }
            }
        }

        /// <summary>
        /// Reacts to changes in the bus's port list. Without an owning signal mapping the object
        /// deletes itself. Otherwise it survives only while its bus is still among the buses the
        /// mapping reports as possible. If the mapping check fails or the bus reference does not
        /// resolve, nothing happens.
        /// </summary>
        private void EcuComPortsListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.SignalMapping != null)
            {
                // The candidate list is fetched before the checks, and it is used only when both
                // the mapping and the bus resolve.
                EntityList<Bus> possibleBuses = this.SignalMapping.GetPossibleBuses();
                if (this.CheckGetSignalMapping(new EntityMessageContainer[0]) && this.Bus.CheckTargetAs<Bus>())
                {
                    if (possibleBuses.Contains(this.BusTarget))
                    {
                        return;
                    }
                    this.Delete();
                }
            }
            else
            {
                this.Delete();
            }
        }

        /// <summary>
        /// Deletes this connection when the current bus is no longer among the signal mapping's
        /// possible buses. It does nothing when the mapping check fails or the bus reference is
        /// empty.
        /// </summary>
        private void SoftwareComponentValuesListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.CheckGetSignalMapping(new EntityMessageContainer[0]))
            {
                EntityList<Bus> possibleBuses = this.SignalMapping.GetPossibleBuses();
                if (this.Bus.CheckTargetAs<Bus>() && !possibleBuses.Contains(this.BusTarget))
                {
                    this.Delete();
                }
            }
        }

        /// <summary>
        /// Walks from the data element mapping's interface element value up three ParentValue
        /// levels and returns that ancestor when it is a SoftwareComponentValue. Any failing check
        /// or a different type at the top yields null.
        /// </summary>
        private SoftwareComponentValue GetSwc()
        {
            if (((this.CheckGetSignalMapping(new EntityMessageContainer[0]) && (this.SignalMapping != null)) && (this.SignalMapping.CheckGetDataElementMapping(new EntityMessageContainer[0]) && (this.SignalMapping.DataElementMapping != null))) && ((this.SignalMapping.DataElementMapping.CheckGetDataInterfaceElementValue(new EntityMessageContainer[0]) && this.SignalMapping.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>()) && (this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget.CheckGetParentValue(new EntityMessageContainer[0]) && (this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.CheckGetParentValue(new EntityMessageContainer[0]) && (this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.CheckGetParentValue(new EntityMessageContainer[0]) && (this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.ParentValue is SoftwareComponentValue))))))
            {
                return (this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget.ParentValue.ParentValue.ParentValue as SoftwareComponentValue);
            }
            return null;
        }

        /// <summary>
        /// Reacts only to a change of a network node's Target property, and only while this object
        /// is not deleted. If the current frame part has dropped out of GetPossibleFrameParts, it
        /// is cleared through SetFramePart(null).
        /// </summary>
        private void NetworkNodePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "Target") && !this.IsDeleted)
            {
                EntityList<FramePart> possibleFrameParts = this.GetPossibleFrameParts();
                // CheckSetFramePart with null skips the frame part rules in IsFramePartValid and
                // returns true, so this guard passes whenever a frame part is set and no longer
                // possible.
                if ((this.FramePart.CheckTargetAs<FramePart>() && !possibleFrameParts.Contains(this.FramePartTarget)) && this.CheckSetFramePart(null, new EntityMessageContainer[0]))
                {
                    this.SetFramePart(null);
                }
            }
        }

        /// <summary>
        /// Follows SignalMapping, then DataElementMapping, then ARSystem, checking each step. The
        /// result is null instead of an exception when any step is missing.
        /// </summary>
        private ARSystem GetARSystem()
        {
            if ((((this.CheckGetSignalMapping(new EntityMessageContainer[0]) && (this.SignalMapping != null)) && this.SignalMapping.CheckGetDataElementMapping(new EntityMessageContainer[0])) && ((this.SignalMapping.DataElementMapping != null) && this.SignalMapping.DataElementMapping.CheckGetARSystem(new EntityMessageContainer[0]))) && (this.SignalMapping.DataElementMapping.ARSystem != null))
            {
                return this.SignalMapping.DataElementMapping.ARSystem;
            }
            return null;
        }

        /// <summary>
        /// Runs the base deletion first, then detaches the three frame part handlers so the frame
        /// part no longer calls back into this object.
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            if (this.FramePart.CheckTargetAs<FramePart>())
            {
                ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Receiver).ListChanged -= this.ReceiverListChangedEventHandler;
                ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Transmitter).ListChanged -= this.TransmitterListChangedEventHandler;
                this.FramePartTarget.NotifyDeleted -= this.FramePartNotifyDeletedEventHandler;
            }
        }

        /// <summary>
        /// The sender must be a ClusterSignal; the handler detaches itself from it and leaves the
        /// signal reference empty but still typed as ClusterSignal.
        /// </summary>
        private void SignalNotifyDeleted(object sender, EventArgs e)
        {
            (sender as ClusterSignal).NotifyDeleted -= this.SignalNotifyDeletedEventHandler;
            this.ClusterSignal.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ClusterSignal)));
        }

        /// <summary>
        /// When the frame part is deleted, the signal is cleared as well, because a signal is only
        /// valid as a member of the frame part. The frame part reference is cleared last.
        /// </summary>
        private void FramePartNotifyDeleted(object sender, EventArgs e)
        {
            (sender as FramePart).NotifyDeleted -= this.FramePartNotifyDeletedEventHandler;
            if (this.ClusterSignal.CheckTargetAs<ClusterSignal>())
            {
                this.ClusterSignal.GetTargetAs<ClusterSignal>().NotifyDeleted -= this.SignalNotifyDeletedEventHandler;
                this.ClusterSignal.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ClusterSignal)));
            }
            this.FramePart.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(FramePart)));
        }

        /// <summary>
        /// Detaches from the deleted bus. If there is an owning signal mapping, the mapping is
        /// asked to remove its connection for that bus; otherwise this object deletes itself. The
        /// frame part and signal references are then emptied, and their delete handlers detached.
        /// </summary>
        private void BusNotifyDeleted(object sender, EventArgs e)
        {
            (sender as Bus).NotifyDeleted -= this.BusNotifyDeletedEventHandler;
            if (this.SignalMapping != null)
            {
                // The sender, cast to Bus, is passed on as the bus whose connection the mapping
                // should drop.
                this.SignalMapping.RemoveConnectionInfo(sender as Bus);
            }
            else
            {
                this.Delete();
            }
            if (this.FramePart.CheckTargetAs<FramePart>())
            {
                this.FramePart.GetTargetAs<FramePart>().NotifyDeleted -= this.FramePartNotifyDeletedEventHandler;
                this.FramePart.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(FramePart)));
            }
            if (this.ClusterSignal.CheckTargetAs<ClusterSignal>())
            {
                this.ClusterSignal.GetTargetAs<ClusterSignal>().NotifyDeleted -= this.SignalNotifyDeletedEventHandler;
                this.ClusterSignal.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ClusterSignal)));
            }
            this.FramePart.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(FramePart)));
        }

        /// <summary>
        /// Validates the argument with ExceptionRaising, so an invalid frame part throws instead of
        /// being ignored. Null clears the link. A non-null value replaces it and clears any signal
        /// first, because the old signal belongs to the old frame part. The same frame part as the
        /// current one throws in IsFramePartValid.
        /// </summary>
        public void SetFramePart(FramePart framePart)
        {
            if (this.CheckSetFramePart(framePart, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]))
            {
                if (framePart == null)
                {
                    // Unhooking only happens when a frame part is currently set; with no current
                    // frame part, only the reference reset at the end runs.
                    if (this.FramePart.CheckTargetAs<FramePart>())
                    {
                        ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Receiver).ListChanged -= this.ReceiverListChangedEventHandler;
                        ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Transmitter).ListChanged -= this.TransmitterListChangedEventHandler;
                        // The signal is cleared while the old frame part is still referenced;
                        // SetSignalToNull looks only at the signal reference.
                        this.SetSignalToNull();
                        this.FramePartTarget.NotifyDeleted -= this.FramePartNotifyDeletedEventHandler;
                        UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.FramePartNotifyDeletedEventHandler);
                        // Network node listeners are only needed while a frame part is set, so
                        // they are removed with it.
                        ARSystem arsystem2 = this.GetARSystem();
                        foreach (NetworkNodeMapping nodeMapping in (IEnumerable<NetworkNodeMapping>) arsystem2.CommunicationMapping.NetworkNodeMappings)
                        {
                            nodeMapping.NetworkNode.PropertyChanged -= this.NetworkNodePropertyChangedEventHandler;
                        }
                    }
                    this.FramePart.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(FramePart)));
                }
                else
                {
                    // Clearing the signal first keeps the rule that a set signal is a member of
                    // the set frame part.
                    this.SetSignalToNull();
                    if (this.FramePart.CheckTargetAs<FramePart>())
                    {
                        ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Receiver).ListChanged -= this.ReceiverListChangedEventHandler;
                        ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Transmitter).ListChanged -= this.TransmitterListChangedEventHandler;
                        this.FramePartTarget.NotifyDeleted -= this.FramePartNotifyDeletedEventHandler;
                        UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.FramePartNotifyDeletedEventHandler);
                    }
                    // The new reference is stored before the handlers are attached, so a callback
                    // raised from here on sees the new frame part.
                    this.FramePart.Update(NamedObjectReference.CreateTemporaryNamedReference(framePart));
                    framePart.NotifyDeleted += this.FramePartNotifyDeletedEventHandler;
                    UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.FramePartNotifyDeletedEventHandler);
                    ((IReadOnlyBaseEntityCollection) framePart.Receiver).ListChanged += this.ReceiverListChangedEventHandler;
                    ((IReadOnlyBaseEntityCollection) framePart.Transmitter).ListChanged += this.TransmitterListChangedEventHandler;
                    // Each non-null assignment attaches the network node handler again to every
                    // node mapping of the AR system.
                    ARSystem arsystem = this.GetARSystem();
                    foreach (NetworkNodeMapping nodeMapping in (IEnumerable<NetworkNodeMapping>) arsystem.CommunicationMapping.NetworkNodeMappings)
                    {
                        nodeMapping.NetworkNode.PropertyChanged += this.NetworkNodePropertyChangedEventHandler;
                    }
                }
            }
        }

        /// <summary>
        /// When the transmitter list of the frame part changes and the frame part is no longer
        /// among the candidates, this handler detaches itself from that list and then clears the
        /// frame part. SetFramePart(null) also detaches both list handlers and clears the signal.
        /// </summary>
        private void TransmitterListChanged(object sender, ListChangedEventArgs e)
        {
            EntityList<FramePart> possibleFrameParts = this.GetPossibleFrameParts();
            if (this.FramePart.CheckTargetAs<FramePart>() && !possibleFrameParts.Contains(this.FramePartTarget))
            {
                if (this.CheckSetFramePart(null, new EntityMessageContainer[0]))
                {
                    ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Transmitter).ListChanged -= this.TransmitterListChangedEventHandler;
                    this.SetFramePart(null);
                }
            }
        }

        /// <summary>
        /// Mirror of TransmitterListChanged for the frame part's Receiver list.
        /// </summary>
        private void ReceiverListChanged(object sender, ListChangedEventArgs e)
        {
            EntityList<FramePart> possibleFrameParts = this.GetPossibleFrameParts();
            if (this.FramePart.CheckTargetAs<FramePart>() && !possibleFrameParts.Contains(this.FramePartTarget))
            {
                if (this.CheckSetFramePart(null, new EntityMessageContainer[0]))
                {
                    ((IReadOnlyBaseEntityCollection) this.FramePartTarget.Receiver).ListChanged -= this.ReceiverListChangedEventHandler;
                    this.SetFramePart(null);
                }
            }
        }

        /// <summary>
        /// Empties the signal reference and detaches its delete handler. It does nothing when no
        /// signal is set, so callers can invoke it unconditionally.
        /// </summary>
        private void SetSignalToNull()
        {
            if (this.ClusterSignal.CheckTargetAs<ClusterSignal>())
            {
                this.ClusterSignalTarget.NotifyDeleted -= this.signalNotifyDeletedEventHandler;
                UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.SignalNotifyDeletedEventHandler);
                this.ClusterSignal.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(ClusterSignal)));
            }
        }

        /// <summary>
        /// Validates with ExceptionRaising. Null only clears the signal. A non-null signal first
        /// clears the old one and then links the new one and listens for its deletion. Choosing the
        /// same signal again fails the check without throwing, so the call changes nothing.
        /// </summary>
        public void SetSignal(ClusterSignal clusterSignal)
        {
            if (this.CheckSetSystemSignal(clusterSignal, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]))
            {
                if (clusterSignal == null)
                {
                    this.SetSignalToNull();
                }
                else
                {
                    this.SetSignalToNull();
                    this.ClusterSignal.Update(NamedObjectReference.CreateTemporaryNamedReference(clusterSignal));
                    clusterSignal.NotifyDeleted += this.SignalNotifyDeletedEventHandler;
                    UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.SignalNotifyDeletedEventHandler);
                }
            }
        }

        /// <summary>
        /// Public check used before setting a signal. It adds messages to the first container
        /// instead of throwing, except that IsSignalValid still throws nothing either in this mode.
        /// </summary>
        public bool CheckSetSignal(ClusterSignal clusterSignal, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSystemSignal(clusterSignal, ErrorHandlingEnum.DirectMessagesDeliverance, messages);
        }

        /// <summary>
        /// Null always passes. For a non-null signal, three tests are combined. Reselecting the
        /// current signal sets the result to false and adds a message. A signal already mapped
        /// elsewhere returns false at once, or throws in ExceptionRaising mode. Finally the signal
        /// must be valid for the current frame part. Messages go only to the first container of the
        /// array.
        /// </summary>
        internal bool CheckSetSystemSignal(ClusterSignal clusterSignal, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (clusterSignal != null)
            {
                if (this.ClusterSignal.CheckTargetAs<ClusterSignal>() && (this.ClusterSignalTarget == clusterSignal))
                {
                    if ((messages != null) && (messages.Length > 0))
                    {
                        messages[0].AddMessage(new SignalIsNotValidMsg());
                    }
                    flag = false;
                }
                // This test runs even when the previous test already failed, so one call can add
                // two messages.
                if (this.IsSignalAlreadyMapped(clusterSignal))
                {
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ExceptionRaising:
                            throw new ApplicationException("Signal is already mapped");

                        case ErrorHandlingEnum.ReturnMessages:
                        case ErrorHandlingEnum.DirectMessagesDeliverance:
                        default:
                            if ((messages != null) && (messages.Length > 0))
                            {
                                messages[0].AddMessage(new SignalIsNotValidMsg());
                            }
                            return false;
                    }
                }
                // Because of the short-circuit, IsSignalValid is skipped once the result is
                // already false, and so adds no second message.
                flag = flag && this.IsSignalValid(clusterSignal, errorHandling, messages);
            }
            return flag;
        }

        /// <summary>
        /// A signal is valid only when a frame part is set and lists it among its ClusterSignals.
        /// With no frame part the result is false without a message or exception, in every error
        /// handling mode.
        /// </summary>
        internal bool IsSignalValid(ClusterSignal clusterSignal, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            // The frame part's signals are copied into a local list before the membership test.
            EntityList<ClusterSignal> list = new EntityList<ClusterSignal>(false);
            if (this.FramePart.CheckTargetAs<FramePart>())
            {
                foreach (ClusterSignal current in (IEnumerable<ClusterSignal>) this.FramePart.GetTargetAs<FramePart>().ClusterSignals)
                {
                    list.Add(current);
                }
                if (!list.Contains(clusterSignal))
                {
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ExceptionRaising:
                            throw new ApplicationException("clusterSignal is not valid");

                        case ErrorHandlingEnum.ReturnMessages:
                        case ErrorHandlingEnum.DirectMessagesDeliverance:
                        default:
                            if ((messages != null) && (messages.Length > 0))
                            {
                                messages[0].AddMessage(new SignalIsNotValidMsg());
                            }
                            flag = false;
                            break;
                    }
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Counts how many other ConnectionInfo objects, across every data element mapping of the
        /// AR system, point at the same signal. Each data element mapping that holds such a
        /// connection is noted once. The count is then compared with a limit that depends on
        /// IsExternal. If any link up to DataElementMappings is null, the answer is false.
        /// </summary>
        internal bool IsSignalAlreadyMapped(ClusterSignal clusterSignal)
        {
            bool flag = false;
            int mappedCount = 0;
            EntityList<DataElementMapping> list = new EntityList<DataElementMapping>(false);
            if (((this.SignalMapping != null) && (this.SignalMapping.DataElementMapping != null)) && ((this.SignalMapping.DataElementMapping != null) && (this.SignalMapping.DataElementMapping.ARSystem != null)) && (this.SignalMapping.DataElementMapping.ARSystem.DataElementMappings != null))
            {
                foreach (DataElementMapping current in (IEnumerable<DataElementMapping>) this.SignalMapping.DataElementMapping.ARSystem.DataElementMappings)
                {
                    foreach (FirstPortSignalMapping mapping in (IEnumerable<FirstPortSignalMapping>) current.SignalMappings)
                    {
                        foreach (ConnectionInfo info in (IEnumerable<ConnectionInfo>) mapping.ConnectionInfos)
                        {
                            // This object itself is excluded, so the signal it already holds does
                            // not count against it.
                            if ((info.ClusterSignal.CheckTargetAs<ClusterSignal>() && (info.ClusterSignal.GetTargetAs<ClusterSignal>() == clusterSignal)) && (info != this))
                            {
                                mappedCount++;
                                if (!list.Contains(current))
                                {
                                    list.Add(current);
                                }
                            }
                        }
                    }
                }
                // External connections allow no sharing: a single other connection using the
                // signal marks it as mapped.
                if (this.isExternal)
                {
                    if (mappedCount >= 1)
                    {
                        flag = true;
                    }
                }
                else
                {
                    // The limit is taken from the largest GetCurrentMappings count among this
                    // mapping and each of its current mappings. For example, counts of 1, 3 and 2
                    // give count 3.
                    int count = (this.SignalMapping as FirstToSecondPortSignalMapping).GetCurrentMappings().Count;
                    EntityList<FirstToSecondPortSignalMapping> currentMappings = (this.SignalMapping as FirstToSecondPortSignalMapping).GetCurrentMappings();
                    foreach (FirstToSecondPortSignalMapping currentMapping in currentMappings)
                    {
                        if (count < currentMapping.GetCurrentMappings().Count)
                        {
                            count = currentMapping.GetCurrentMappings().Count;
                        }
                    }
                    // The signal counts as mapped when at least twice that many other connections
                    // use it and none of them sits under this connection's own data element
                    // mapping. With count 3, six users elsewhere mark the signal as mapped; five
                    // do not.
                    if ((mappedCount >= (2 * count)) && !list.Contains(this.SignalMapping.DataElementMapping))
                    {
                        flag = true;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Returns the signals of the current frame part that IsSignalAlreadyMapped does not
        /// reject, each at most once. The list is empty when no frame part is set.
        /// </summary>
        public EntityList<ClusterSignal> GetPossibleSignals()
        {
            EntityList<ClusterSignal> list = new EntityList<ClusterSignal>(false);
            if (this.FramePart.CheckTargetAs<FramePart>())
            {
                foreach (ClusterSignal current in (IEnumerable<ClusterSignal>) this.FramePart.GetTargetAs<FramePart>().ClusterSignals)
                {
                    if (!(this.IsSignalAlreadyMapped(current) || list.Contains(current)))
                    {
                        list.Add(current);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Public form using DirectMessagesDeliverance, so a failure adds messages instead of
        /// throwing.
        /// </summary>
        public bool CheckSetFramePart(FramePart framePart, params EntityMessageContainer[] messages)
        {
            return this.CheckSetFramePart(framePart, ErrorHandlingEnum.DirectMessagesDeliverance, messages);
        }

        /// <summary>
        /// Frame part checks consist entirely of IsFramePartValid; nothing else is checked here.
        /// </summary>
        internal bool CheckSetFramePart(FramePart framePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.IsFramePartValid(framePart, errorHandling, messages);
        }

        /// <summary>
        /// Null is always accepted, which is what allows SetFramePart(null) and the clearing calls
        /// in the handlers. A non-null value fails when it equals the current frame part. Otherwise
        /// it must pass the external or internal candidate check, depending on IsExternal.
        /// </summary>
        internal bool IsFramePartValid(FramePart framePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (framePart != null)
            {
                if (this.FramePart.CheckTargetAs<FramePart>() && (this.FramePartTarget == framePart))
                {
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.ExceptionRaising:
                            // ExceptionRaising is the mode SetFramePart uses, so setting the same
                            // frame part twice throws here.
                            throw new ApplicationException("FramePart is alredy defined");

                        case ErrorHandlingEnum.ReturnMessages:
                        case ErrorHandlingEnum.DirectMessagesDeliverance:
                        default:
                            if ((messages != null) && (messages.Length > 0))
                            {
                                messages[0].AddMessage(new FramePartIsNotValidMsg());
                            }
                            return false;
                    }
                }
                if (this.IsExternal)
                {
                    return this.CheckSetFramePartExt(framePart, errorHandling, messages);
                }
                return this.CheckSetFramePartInt(framePart, errorHandling, messages);
            }
            return true;
        }

        /// <summary>
        /// Both branches fetch the same candidates; the direction is applied inside
        /// GetPossibleFramePartsInt. The object must be writeable before candidate membership is
        /// tested, so a read-only object reports only the writeable failure.
        /// </summary>
        private bool CheckSetFramePartInt(object framePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            EntityList<FramePart> possibleFramePartsInt = new EntityList<FramePart>(false);
            if (this.isTransmitter)
            {
                possibleFramePartsInt = this.GetPossibleFramePartsInt();
            }
            else
            {
                possibleFramePartsInt = this.GetPossibleFramePartsInt();
            }
            if (!this.CheckIsWriteable(errorHandling, messages))
            {
                return false;
            }
            // The argument arrives as object and is cast with as, so a value that is not a
            // FramePart tests as null against the list.
            if (!possibleFramePartsInt.Contains(framePart as FramePart))
            {
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ExceptionRaising:
                        throw new ApplicationException("FramePart is not valid");

                    case ErrorHandlingEnum.ReturnMessages:
                    case ErrorHandlingEnum.DirectMessagesDeliverance:
                    default:
                        if ((messages != null) && (messages.Length > 0))
                        {
                            messages[0].AddMessage(new FramePartIsNotValidMsg());
                        }
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same shape as CheckSetFramePartInt, but uses the candidates from
        /// GetPossibleFramePartsExt.
        /// </summary>
        private bool CheckSetFramePartExt(object framePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            EntityList<FramePart> possibleFramePartsExt = new EntityList<FramePart>(false);
            if (this.isTransmitter)
            {
                possibleFramePartsExt = this.GetPossibleFramePartsExt();
            }
            else
            {
                possibleFramePartsExt = this.GetPossibleFramePartsExt();
            }
            if (!this.CheckIsWriteable(errorHandling, messages))
            {
                return false;
            }
            if (!possibleFramePartsExt.Contains(framePart as FramePart))
            {
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ExceptionRaising:
                        throw new ApplicationException("framePart is not valid");

                    case ErrorHandlingEnum.ReturnMessages:
                    case ErrorHandlingEnum.DirectMessagesDeliverance:
                    default:
                        if ((messages != null) && (messages.Length > 0))
                        {
                            messages[0].AddMessage(new FramePartIsNotValidMsg());
                        }
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Public entry used by the list and network node handlers to decide whether the current
        /// frame part is still allowed.
        /// </summary>
        public EntityList<FramePart> GetPossibleFrameParts()
        {
            if (this.IsExternal)
            {
                return this.GetPossibleFramePartsExt();
            }
            return this.GetPossibleFramePartsInt();
        }

        /// <summary>
        /// Builds the internal candidates in stages. The bus mapping of this bus gives the
        /// communication matrix. The mapping's own data interface element value and its target
        /// value each lead two PortParentValue levels up to an SWC value. Those SWC values give the
        /// primary and target ECUs, then the port pairs on a shared bus, then network node mappings
        /// and nodes. GetFrameParts finally intersects their messages within that matrix.
        /// </summary>
        private EntityList<FramePart> GetPossibleFramePartsInt()
        {
            EntityList<FramePart> frameParts = new EntityList<FramePart>(false);
            EntityList<FramePart> targetFrameParts = new EntityList<FramePart>(false);
            EntityList<FramePart> primFrameParts = new EntityList<FramePart>(false);
            EntityList<EcuCommunicationPort> primPorts = new EntityList<EcuCommunicationPort>(false);
            EntityList<EcuCommunicationPort> targetPorts = new EntityList<EcuCommunicationPort>(false);
            CommunicationMatrix targetMatrix = null;
            BusMapping mapping = null;
            EntityList<NetworkNodeMapping> primMappings = new EntityList<NetworkNodeMapping>(false);
            EntityList<NetworkNodeMapping> targetMappings = new EntityList<NetworkNodeMapping>(false);
            EntityList<NetworkNode> primNodes = new EntityList<NetworkNode>(false);
            EntityList<NetworkNode> targetNodes = new EntityList<NetworkNode>(false);
            Ecu targetEcu = null;
            Ecu primEcu = null;
            SoftwareComponentValue connectedSwc = null;
            SoftwareComponentValue primSwcVal = null;
            DataInterfaceElementValue primValue = null;
            DataInterfaceElementValue targetValue = null;
            // The bus mapping is looked up only when the bus resolves and the AR system has an
            // entry for it. A present key with a null value throws.
            if ((this.CheckGetBus(new EntityMessageContainer[0]) && this.Bus.CheckTargetAs<Bus>()) && ((this.SignalMapping != null) && this.SignalMapping.DataElementMapping.ARSystem.BusMappingPerBus.ContainsKey(this.Bus.GetTargetAs<Bus>())))
            {
                mapping = this.SignalMapping.DataElementMapping.ARSystem.BusMappingPerBus[this.Bus.GetTargetAs<Bus>()];
                if (mapping == null)
                {
                    throw new InvalidOperationException("BusMapping is not available");
                }
                if (mapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>())
                {
                    targetMatrix = mapping.CommunicationMatrixTarget;
                }
            }
            // The later stages need both ends of a FirstToSecondPortSignalMapping; the cast with
            // as means any other mapping type ends in a null dereference on this line.
            if (((this.SignalMapping != null) && (this.SignalMapping.DataElementMapping != null)) && (this.SignalMapping.DataElementMapping.CheckGetDataInterfaceElementValue(new EntityMessageContainer[0]) && this.SignalMapping.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>()) && (this.SignalMapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>())
            {
                primValue = this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget;
                targetValue = (this.SignalMapping as FirstToSecondPortSignalMapping).TargetDataInterfaceElementValueTarget;
                primSwcVal = primValue.PortParentValue.PortParentValue;
                connectedSwc = targetValue.PortParentValue.PortParentValue;
                // GetEcus leaves both ECUs null when either SWC value has no entry in
                // MappingPerSwc, and the port search below is then skipped.
                this.GetEcus(ref targetEcu, ref primEcu, connectedSwc, primSwcVal);
                if ((targetEcu != null) && (primEcu != null))
                {
                    this.GetPorts(targetEcu, primEcu, targetPorts, primPorts);
                }
                // With no ports, the following stages collect nothing and the result stays empty.
                this.GetNetworkNodeMappings(targetPorts, primPorts, primMappings, targetMappings);
                this.GetNetworkNodes(primMappings, targetMappings, primNodes, targetNodes);
                this.GetFrameParts(frameParts, ref targetFrameParts, ref primFrameParts, targetMatrix, primNodes, targetNodes);
            }
            return frameParts;
        }

        /// <summary>
        /// Fills both ECUs only when both SWC values have SWC mappings. Entries that exist but
        /// whose ECU does not resolve throw. Missing entries leave the ref arguments unchanged.
        /// </summary>
        internal void GetEcus(ref Ecu targetEcu, ref Ecu primEcu, SoftwareComponentValue connectedSwc, SoftwareComponentValue primSwcVal)
        {
            if (this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(primSwcVal) && this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(connectedSwc))
            {
                if (this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[primSwcVal].Ecu.CheckTargetAs<Ecu>() && this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[connectedSwc].Ecu.CheckTargetAs<Ecu>())
                {
                    primEcu = this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[primSwcVal].EcuTarget;
                    targetEcu = this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[connectedSwc].EcuTarget;
                }
                else
                {
                    throw new InvalidOperationException("ECUs are not available");
                }
            }
        }

        /// <summary>
        /// Collects pairs of ports, one per ECU, that sit on the same bus; the two lists grow
        /// together, so index i of each forms one pair. A port can be added more than once. For
        /// example, one primary port on bus B with two target ports on B adds that primary port
        /// twice.
        /// </summary>
        internal void GetPorts(Ecu targetEcu, Ecu primEcu, EntityList<EcuCommunicationPort> targetPorts, EntityList<EcuCommunicationPort> primPorts)
        {
            foreach (EcuCommunicationPort current in (IEnumerable<EcuCommunicationPort>) primEcu.EcuComPorts)
            {
                if (current.Bus.CheckTargetAs<Bus>())
                {
                    foreach (EcuCommunicationPort targetPort in (IEnumerable<EcuCommunicationPort>) targetEcu.EcuComPorts)
                    {
                        if (targetPort.Bus.CheckTargetAs<Bus>() && (targetPort.BusTarget == current.BusTarget))
                        {
                            targetPorts.Add(targetPort);
                            primPorts.Add(current);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Candidates for an external connection come from one ECU only: the ECU of the SWC value
        /// two PortParentValue levels above the mapping's data interface element value. For each of
        /// its ports on this bus that has a network node mapping with a resolvable node, the node's
        /// Tx messages are added when transmitting and its Rx messages otherwise.
        /// </summary>
        private EntityList<FramePart> GetPossibleFramePartsExt()
        {
            SoftwareComponentValue swcVal = null;
            EntityList<FramePart> frameParts = new EntityList<FramePart>(false);
            Ecu ecu = null;
            DataInterfaceElementValue dataInterfaceElementValue = null;
            if ((this.SignalMapping != null) && (this.SignalMapping.DataElementMapping != null))
            {
                if (this.SignalMapping.DataElementMapping.DataInterfaceElementValue.CheckTargetAs<DataInterfaceElementValue>())
                {
                    dataInterfaceElementValue = this.SignalMapping.DataElementMapping.DataInterfaceElementValueTarget;
                }
            }
            if (dataInterfaceElementValue != null)
            {
                swcVal = dataInterfaceElementValue.PortParentValue.PortParentValue;
                // GetEcu returns null when the SWC value has no entry in MappingPerSwc, and the
                // result is then an empty list.
                ecu = this.GetEcu(swcVal);
            }
            if (ecu != null)
            {
                NetworkNodeMapping mapping = null;
                foreach (EcuCommunicationPort ecuCommunicationPort in (IEnumerable<EcuCommunicationPort>) ecu.EcuComPorts)
                {
                    mapping = null;
                    if (((this.SignalMapping != null) && (this.SignalMapping.DataElementMapping != null) && (this.SignalMapping.DataElementMapping.ARSystem != null)) && this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort.ContainsKey(ecuCommunicationPort))
                    {
                        mapping = this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort[ecuCommunicationPort];
                    }
                    if (((mapping != null) && ecuCommunicationPort.Bus.CheckTargetAs<Bus>()) && ((this.Bus.CheckTargetAs<Bus>() && this.BusTarget.Equals(ecuCommunicationPort.BusTarget)) && mapping.NetworkNode.CheckTargetAs<NetworkNode>()))
                    {
                        if (this.isTransmitter)
                        {
                            // AddRange appends without checking for duplicates already in the
                            // list.
                            frameParts.AddRange(mapping.NetworkNodeTarget.TxMessages);
                        }
                        else
                        {
                            frameParts.AddRange(mapping.NetworkNodeTarget.RxMessages);
                        }
                    }
                }
            }
            return frameParts;
        }

        /// <summary>
        /// For every pair of primary and target nodes that both belong to comMatrix, adds the
        /// messages common to both ends. When transmitting, that is primary Tx matched with target
        /// Rx; when receiving, primary Rx matched with target Tx. A null matrix adds nothing. The
        /// ref lists are overwritten with the last pair examined.
        /// </summary>
        private void GetFrameParts(EntityList<FramePart> frameParts, ref EntityList<FramePart> targetFrameParts, ref EntityList<FramePart> primFrameParts, CommunicationMatrix comMatrix, EntityList<NetworkNode> primNodes, EntityList<NetworkNode> targetNodes)
        {
            foreach (NetworkNode node in primNodes)
            {
                foreach (NetworkNode node2 in targetNodes)
                {
                    if (((comMatrix != null) && (node.CommunicationMatrix == comMatrix)) && (node2.CommunicationMatrix == comMatrix))
                    {
                        if (this.isTransmitter)
                        {
                            primFrameParts = node.TxMessages;
                            targetFrameParts = node2.RxMessages;
                            // Only the order of the scan differs between the branches: the longer
                            // list is iterated and the shorter one searched. For example, primary
                            // Tx {A, B, C} with target Rx {B, C} scans the primary list and adds B
                            // and C.
                            if (primFrameParts.Count > targetFrameParts.Count)
                            {
                                foreach (FramePart part in primFrameParts)
                                {
                                    if (targetFrameParts.Contains(part))
                                    {
                                        frameParts.Add(part);
                                    }
                                }
                            }
                            else
                            {
                                foreach (FramePart part2 in targetFrameParts)
                                {
                                    if (primFrameParts.Contains(part2))
                                    {
                                        frameParts.Add(part2);
                                    }
                                }
                            }
                        }
                        // A separate if rather than else; since isTransmitter does not change
                        // within the loop, only one of the two blocks runs for each pair.
                        if (!this.isTransmitter)
                        {
                            primFrameParts = node.RxMessages;
                            targetFrameParts = node2.TxMessages;
                            foreach (FramePart part3 in primFrameParts)
                            {
                                if (targetFrameParts.Contains(part3))
                                {
                                    frameParts.Add(part3);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For every combination of primary and target port, where both ports have a network node
        /// mapping in the AR system, adds each mapping once to its own list. A primary port's
        /// mapping is therefore added only if at least one target port is also mapped.
        /// </summary>
        private void GetNetworkNodeMappings(EntityList<EcuCommunicationPort> targetPorts, EntityList<EcuCommunicationPort> primPorts, EntityList<NetworkNodeMapping> primMappings, EntityList<NetworkNodeMapping> targetMappings)
        {
            foreach (EcuCommunicationPort primPort in primPorts)
            {
                foreach (EcuCommunicationPort targetPort in targetPorts)
                {
                    if (((this.SignalMapping != null) && (this.SignalMapping.DataElementMapping != null)) && (this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort.ContainsKey(primPort) && this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort.ContainsKey(targetPort)))
                    {
                        if (!primMappings.Contains(this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort[primPort]))
                        {
                            primMappings.Add(this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort[primPort]);
                        }
                        if (!targetMappings.Contains(this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort[targetPort]))
                        {
                            targetMappings.Add(this.SignalMapping.DataElementMapping.ARSystem.NetworkNodeMappingPerEcuComPort[targetPort]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects distinct network nodes from every combination of primary and target mapping
        /// whose nodes both resolve. A node from one side is kept only when some node on the other
        /// side also resolves.
        /// </summary>
        private void GetNetworkNodes(EntityList<NetworkNodeMapping> primMappings, EntityList<NetworkNodeMapping> targetMappings, EntityList<NetworkNode> primNodes, EntityList<NetworkNode> targetNodes)
        {
            foreach (NetworkNodeMapping primMapping in primMappings)
            {
                foreach (NetworkNodeMapping targetMapping in targetMappings)
                {
                    if (primMapping.NetworkNode.CheckTargetAs<NetworkNode>() && targetMapping.NetworkNode.CheckTargetAs<NetworkNode>())
                    {
                        if (!primNodes.Contains(primMapping.NetworkNodeTarget))
                        {
                            primNodes.Add(primMapping.NetworkNodeTarget);
                        }
                        if (!targetNodes.Contains(targetMapping.NetworkNodeTarget))
                        {
                            targetNodes.Add(targetMapping.NetworkNodeTarget);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the SWC value has no SWC mapping. It throws when a mapping exists but
        /// its ECU reference does not resolve.
        /// </summary>
        private Ecu GetEcu(SoftwareComponentValue swcVal)
        {
            Ecu ecu = null;
            if (this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc.ContainsKey(swcVal))
            {
                if (this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[swcVal].Ecu.CheckTargetAs<Ecu>())
                {
                    ecu = this.SignalMapping.DataElementMapping.ARSystem.MappingPerSwc[swcVal].EcuTarget;
                }
                else
                {
                    throw new InvalidOperationException("ECU is not available");
                }
            }
            return ecu;
        }

        /// <summary>
        /// Used for object-relational loading: only the empty references are created here, and no
        /// event handlers are attached.
        /// </summary>
        public ConnectionInfo(ORInitialize init) : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copies the three references with the same copy kind as the object, and then the two
        /// flags. Any copy kind other than shallow or deep throws ArgumentException. After either
        /// copy, each reference is passed to UpdateOwnerAfterCopy.
        /// </summary>
        protected ConnectionInfo(ConnectionInfo source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string message;
            switch (copyKind)
            {
                case CopyKind.ShallowCopy:
                    this.bus = source.bus.ShallowCopy() as NamedObjectReference;
                    this.framePart = source.framePart.ShallowCopy() as NamedObjectReference;
                    this.clusterSignal = source.clusterSignal.ShallowCopy() as NamedObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;

                case CopyKind.DeepCopy:
                    // Deep copies go through copyProtocol, so references already copied elsewhere
                    // in the same operation can be reused.
                    this.bus = source.bus.DeepCopy(copyProtocol) as NamedObjectReference;
                    this.framePart = source.framePart.DeepCopy(copyProtocol) as NamedObjectReference;
                    this.clusterSignal = source.clusterSignal.DeepCopy(copyProtocol) as NamedObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;

                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            base.UpdateOwnerAfterCopy(this.clusterSignal);
            base.UpdateOwnerAfterCopy(this.framePart);
            base.UpdateOwnerAfterCopy(this.bus);
        }

        /// <summary>
        /// Reads through TryGetBus with ExceptionRaising; the check chain returns true, so this
        /// yields the stored reference.
        /// </summary>
        public NamedObjectReference Bus
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetBus(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// Returns null, not an exception, when the reference is empty or points at something other
        /// than a Bus, because of the as cast.
        /// </summary>
        public Bus BusTarget
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetBus(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return (reference.NamedTarget as Bus);
            }
        }

        /// <summary>
        /// The leading flag is always true, so the result is whatever InternalCheckBus returns,
        /// which is true.
        /// </summary>
        private bool CheckBus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            return (flag && this.InternalCheckBus(errorHandling, messages));
        }

        private bool CheckClusterSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            return (flag && this.InternalCheckClusterSignal(errorHandling, messages));
        }

        private bool CheckFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            return (flag && this.InternalCheckFramePart(errorHandling, messages));
        }

        /// <summary>
        /// Public form using ReturnMessages; the internal overload clears a stored property error
        /// only in DirectMessagesDeliverance mode.
        /// </summary>
        public bool CheckGetBus(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBus(ErrorHandlingEnum.ReturnMessages, messages);
        }

        internal bool CheckGetBus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In direct delivery mode the earlier error entry for this property is removed, so a
            // passing check leaves no stale message.
            if (errorHandling == ErrorHandlingEnum.DirectMessagesDeliverance)
            {
                base.PropertyErrorMessages.Remove("BusGui");
            }
            bool flag = this.CheckBus(errorHandling, messages);
            return (flag && this.InternalCheckGetBus(errorHandling, messages));
        }

        public bool CheckGetClusterSignal(params EntityMessageContainer[] messages)
        {
            return this.CheckGetClusterSignal(ErrorHandlingEnum.ReturnMessages, messages);
        }

        internal bool CheckGetClusterSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DirectMessagesDeliverance)
            {
                base.PropertyErrorMessages.Remove("ClusterSignalGui");
            }
            bool flag = this.CheckClusterSignal(errorHandling, messages);
            return (flag && this.InternalCheckGetClusterSignal(errorHandling, messages));
        }

        public bool CheckGetFramePart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetFramePart(ErrorHandlingEnum.ReturnMessages, messages);
        }

        internal bool CheckGetFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DirectMessagesDeliverance)
            {
                base.PropertyErrorMessages.Remove("FramePartGui");
            }
            bool flag = this.CheckFramePart(errorHandling, messages);
            return (flag && this.InternalCheckGetFramePart(errorHandling, messages));
        }

        public bool CheckGetSignalMapping(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSignalMapping(ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Besides the mapping check, the owner must be readable, and the owner must pass the
        /// subsetted-property check done in InternalCheckGetSignalMapping. Evaluation stops at the
        /// first failure.
        /// </summary>
        internal bool CheckGetSignalMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DirectMessagesDeliverance)
            {
                base.PropertyErrorMessages.Remove("SignalMappingGui");
            }
            bool flag = this.CheckSignalMapping(errorHandling, messages);
            flag = flag && this.CheckGetOwner(errorHandling, messages);
            return (flag && this.InternalCheckGetSignalMapping(errorHandling, messages));
        }

        public bool CheckSetSignalMapping(FirstPortSignalMapping value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSignalMapping(value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// A write requires the object to be writeable and the new owner to pass CheckSetOwner;
        /// each step is skipped once an earlier one fails.
        /// </summary>
        internal bool CheckSetSignalMapping(FirstPortSignalMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DirectMessagesDeliverance)
            {
                base.PropertyErrorMessages.Remove("SignalMappingGui");
            }
            bool flag = this.CheckIsWriteable(errorHandling, messages);
            flag = flag && this.CheckSignalMapping(errorHandling, messages);
            flag = flag && this.CheckSetOwner(value, errorHandling, messages);
            return (flag && this.InternalCheckSetSignalMapping(value, errorHandling, messages));
        }

        private bool CheckSignalMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            return (flag && this.InternalCheckSignalMapping(errorHandling, messages));
        }

        /// <summary>
        /// Reads the signal reference through the exception-raising check chain.
        /// </summary>
        public NamedObjectReference ClusterSignal
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetClusterSignal(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// Null when no signal is set or the target is not a ClusterSignal.
        /// </summary>
        public ClusterSignal ClusterSignalTarget
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetClusterSignal(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return (reference.NamedTarget as ClusterSignal);
            }
        }

        /// <summary>
        /// If this object was already copied during the current deep copy, the earlier copy is
        /// returned, so an object reached twice is copied once. A new copy then runs
        /// InitializeByORMapper to attach its event handlers.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ConnectionInfo copy = new ConnectionInfo(this, CopyKind.DeepCopy, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        public NamedObjectReference FramePart
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetFramePart(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return reference;
            }
        }

        /// <summary>
        /// Null when no frame part is set or the target is not a FramePart.
        /// </summary>
        public FramePart FramePartTarget
        {
            get
            {
                NamedObjectReference reference;
                this.TryGetFramePart(out reference, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return (reference.NamedTarget as FramePart);
            }
        }

        private NamedObjectReference GetBus()
        {
            return this.bus;
        }

        private NamedObjectReference GetClusterSignal()
        {
            return this.clusterSignal;
        }

        private NamedObjectReference GetFramePart()
        {
            return this.framePart;
        }

        /// <summary>
        /// The owner is the signal mapping. The hard cast throws InvalidCastException when the
        /// owner is of another type, and yields null when there is no owner.
        /// </summary>
        private FirstPortSignalMapping GetSignalMapping()
        {
            return (FirstPortSignalMapping) this.Owner;
        }

        /// <summary>
        /// Each reference starts empty but typed, so its type is known before any target is set.
        /// </summary>
        private void Initialize()
        {
            this.bus = new NamedObjectReference(null, typeof(Bus));
            this.framePart = new NamedObjectReference(null, typeof(FramePart));
            this.clusterSignal = new NamedObjectReference(null, typeof(ClusterSignal));
        }

        /// <summary>
        /// The exact-type checks leave subclasses to register roles and persist themselves from
        /// their own constructors. Only a plain ConnectionInfo is registered and made persistent
        /// here.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            if (base.GetType() == typeof(ConnectionInfo))
            {
                this.InitializeSubsettedRolls();
            }
            if (base.GetType() == typeof(ConnectionInfo))
            {
                base.MakePersistent();
            }
        }

        /// <summary>
        /// The loading path: base initialization, then event hooks for whatever the loaded
        /// references point at, then role registration. MakePersistent is not called here.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (base.GetType() == typeof(ConnectionInfo))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(ConnectionInfo source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(ConnectionInfo source)
        {
        }

        /// <summary>
        /// Shared by both copy constructors and ShallowEntityUpdate; it copies only the two flags,
        /// not the references.
        /// </summary>
        private void InitializePrimitivesForCopy(ConnectionInfo source)
        {
            this.isExternal = source.isExternal;
            this.isTransmitter = source.isTransmitter;
        }

        /// <summary>
        /// Registers the three references as owned entities of this object under the names Bus,
        /// FramePart and ClusterSignal, before the base registration runs.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.OwnedEntities.RegisterEntity(this.bus, this, "Bus");
            base.OwnedEntities.RegisterEntity(this.framePart, this, "FramePart");
            base.OwnedEntities.RegisterEntity(this.clusterSignal, this, "ClusterSignal");
            base.InitializeSubsettedRolls();
        }

        private bool InternalCheckBus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckClusterSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetBus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetClusterSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetFramePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// The only getter check that can fail; it delegates the owner validation to
        /// EntityBase.CheckGetSubsettedProperty.
        /// </summary>
        internal bool InternalCheckGetSignalMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<FirstPortSignalMapping>(base.Owner, "Owner", "SignalMapping", this, errorHandling, messages);
        }

        internal bool InternalCheckSetSignalMapping(FirstPortSignalMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSignalMapping(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Assigning the same owner again does nothing and raises no change notification.
        /// </summary>
        internal void SetSignalMapping(FirstPortSignalMapping value)
        {
            if (base.Owner != value)
            {
                base.Owner = value;
                base.NotifyPropertyChanged("SignalMapping");
            }
        }

        /// <summary>
        /// The shallow copy shares targets through shallow-copied references; InitializeShallowCopy
        /// is then called on the copy with this object as its source.
        /// </summary>
        public override object ShallowCopy()
        {
            ConnectionInfo copy = new ConnectionInfo(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        /// <summary>
        /// The getter throws through the exception-raising check chain when the owner check fails.
        /// The setter validates with CheckSetSignalMapping before changing the owner.
        /// </summary>
        public FirstPortSignalMapping SignalMapping
        {
            get
            {
                FirstPortSignalMapping mapping;
                this.TryGetSignalMapping(out mapping, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
                return mapping;
            }
            set
            {
                this.TrySetSignalMapping(value, ErrorHandlingEnum.ExceptionRaising, new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Shared shape of every TryGet method: on a failed check the out value is null and the
        /// result is false. In ExceptionRaising mode a failing check throws before that point.
        /// </summary>
        private bool TryGetBus(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetBus(errorHandling, messages))
            {
                value = this.GetBus();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        /// <summary>
        /// Public form using ReturnMessages, so failures go to the message containers.
        /// </summary>
        public bool TryGetBus(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBus(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        private bool TryGetClusterSignal(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetClusterSignal(errorHandling, messages))
            {
                value = this.GetClusterSignal();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public bool TryGetClusterSignal(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetClusterSignal(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        private bool TryGetFramePart(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetFramePart(errorHandling, messages))
            {
                value = this.GetFramePart();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public bool TryGetFramePart(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetFramePart(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// The returned mapping is Owner cast to FirstPortSignalMapping, read only after
        /// CheckGetSignalMapping passes.
        /// </summary>
        private bool TryGetSignalMapping(out FirstPortSignalMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetSignalMapping(errorHandling, messages))
            {
                value = this.GetSignalMapping();
            }
            else
            {
                flag = false;
                value = null;
            }
            return flag;
        }

        public bool TryGetSignalMapping(out FirstPortSignalMapping value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSignalMapping(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// The owner changes only after every check in CheckSetSignalMapping passes; otherwise the
        /// result is false and nothing changes.
        /// </summary>
        private bool TrySetSignalMapping(FirstPortSignalMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckSetSignalMapping(value, errorHandling, messages))
            {
                this.SetSignalMapping(value);
                return flag;
            }
            flag = false;
            return flag;
        }

        /// <summary>
        /// Public form using ReturnMessages, so an invalid owner yields false with messages instead
        /// of an exception.
        /// </summary>
        public bool TrySetSignalMapping(FirstPortSignalMapping value, params EntityMessageContainer[] messages)
        {
            return this.TrySetSignalMapping(value, ErrorHandlingEnum.ReturnMessages, messages);
        }
    }
}
