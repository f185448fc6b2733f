/*
 * Links one ECU communication port to one network node inside a communication mapping, and keeps
 * that link consistent as the surrounding model changes. Two NamedObjectReference fields hold the
 * port and the node. Event handlers watch the port, the node, the bus mapping found for the port's
 * bus, that bus and its communication matrix, and reset the node reference to an empty typed
 * reference when one of them is deleted or stops resolving. Each handler attach or detach is
 * paired with an UndoRedoWrapper command that records the reverse operation. Property access runs
 * through Check and Try methods, where ErrorHandlingEnum decides between throwing and adding
 * messages to the first message container.
 */
namespace torneTec.SystemDesk.Entities.Systems {
    using System;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// The CommunicationMapping role is stored in the base Owner; GetCommunicationMapping casts
    /// Owner and SetCommunicationMapping assigns it.
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("CommunicationMapping", "Owner")] //subsetted Role
    [Serializable()]
    public class NetworkNodeMapping : NamedEntity {
        /// <summary>
        /// These strings are the names of the Gui properties; in GetMessageInformation mode the
        /// matching Check methods use them as keys to drop old entries from PropertyErrorMessages
        /// before checking again.
        /// </summary>
        private const string CommunicationMappingPropertyName = "CommunicationMappingGui";
        private const string EcuCommunicationPortPropertyName = "EcuCommunicationPortGui";
        private const string NetworkNodePropertyName = "NetworkNodeGui";

        /// <summary>
        /// Cached handler delegates, created lazily by the properties below so that every
        /// subscribe, unsubscribe and undo command for one handler gets the same instance; they are
        /// NonSerialized and are rebuilt on first use.
        /// </summary>
        [NonSerialized] private EventHandler busMappingNotifyDeletedEventHandler;
        [NonSerialized] private PropertyChangedEventHandler busPropertyChangedEventHandler;
        [NonSerialized] private EventHandler busTargetNotifyDeletedEventHandler;
        [NonSerialized] private PropertyChangedEventHandler comMatrixPropertyChangedEventHandler;
        /// <summary>
        /// Reference to the port this mapping belongs to; set once by the port constructor, copied
        /// by the copy constructor and registered as an owned entity in InitializeSubsettedRolls.
        /// </summary>
        private NamedObjectReference ecuCommunicationPort;
        /// <summary>
        /// Reference to the selected node; it is never set to null, because clearing replaces its
        /// target with an empty reference typed as NetworkNode.
        /// </summary>
        private NamedObjectReference networkNode;
        [NonSerialized] private EventHandler networkNodeNotifyDeletedEventHandler;
        [NonSerialized] private PropertyChangedEventHandler networkNodePropertyChangedEventHandler;
        private Guid referenceId;
        /// <summary>
        /// Cached bus mapping whose bus equals the port's bus, as found by GetBusMapping; null when
        /// the port is unresolved or no mapping matches. It is filled during initialization and
        /// again by every IsNetworkNodeValid call, and the handlers read it. Being NonSerialized,
        /// it stays null after deserialization until initialization runs again.
        /// </summary>
        [NonSerialized] private BusMapping tempBusMapping;
        private Guid variantValue;

        /// <summary>
        /// The cast runs before the base update, so a source of another type throws
        /// InvalidCastException and nothing is updated.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
            InitializePrimitivesForCopy((NetworkNodeMapping)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Lazily creates the NetworkNodeNotifyDeleted delegate on first access and then returns
        /// the cached instance.
        /// </summary>
        private EventHandler NetworkNodeNotifyDeletedEventHandler {
            get {
                if (this.networkNodeNotifyDeletedEventHandler == null) {
                    this.networkNodeNotifyDeletedEventHandler = new EventHandler(NetworkNodeNotifyDeleted);
                }
                return this.networkNodeNotifyDeletedEventHandler;
            }
        }

        private EventHandler BusMappingNotifyDeletedEventHandler {
            get {
                if (this.busMappingNotifyDeletedEventHandler == null) {
                    this.busMappingNotifyDeletedEventHandler = new EventHandler(BusMappingNotifyDeleted);
                }
                return this.busMappingNotifyDeletedEventHandler;
            }
        }

        private EventHandler BusTargetNotifyDeletedEventHandler {
            get {
                if (this.busTargetNotifyDeletedEventHandler == null) {
                    this.busTargetNotifyDeletedEventHandler = new EventHandler(BusTargetNotifyDeleted);
                }
                return this.busTargetNotifyDeletedEventHandler;
            }
        }

        private PropertyChangedEventHandler ComMatrixPropertyChangedEventHandler {
            get {
                if (this.comMatrixPropertyChangedEventHandler == null) {
                    this.comMatrixPropertyChangedEventHandler = new PropertyChangedEventHandler(ComMatrixPropertyChanged);
                }
                return this.comMatrixPropertyChangedEventHandler;
            }
        }

        private PropertyChangedEventHandler NetworkNodePropertyChangedEventHandler {
            get {
                if (this.networkNodePropertyChangedEventHandler == null) {
                    this.networkNodePropertyChangedEventHandler = new PropertyChangedEventHandler(NetworkNodePropertyChanged);
                }
                return this.networkNodePropertyChangedEventHandler;
            }
        }

        private PropertyChangedEventHandler BusPropertyChangedEventHandler {
            get {
                if (this.busPropertyChangedEventHandler == null) {
                    this.busPropertyChangedEventHandler = new PropertyChangedEventHandler(BusPropertyChanged);
                }
                return this.busPropertyChangedEventHandler;
            }
        }

        /// <summary>
        /// Builds a mapping for an existing port and ties the mapping's lifetime to it.
        /// InitializeByConstructor runs while the port reference is still empty, so
        /// InternalInitialize does not attach port handlers in that call; the handler that deletes
        /// this mapping when the port is deleted is attached here instead. A null port throws
        /// before any state is created.
        /// </summary>
        public NetworkNodeMapping(torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort port) {
            if (port == null) {
                throw new ArgumentNullException("port");
            }
            InitializeByConstructor();
            EcuCommunicationPort.Update(NamedObjectReference.CreateTemporaryNamedReference(port));
            port.NotifyDeleted += new EventHandler(PortNotifyDeleted);
            UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", new EventHandler(PortNotifyDeleted));
        }

        /// <summary>
        /// Handler for the port's NotifyDeleted: deleting the port deletes this mapping as well.
        /// </summary>
        private void PortNotifyDeleted(Object sender, System.EventArgs e) {
            Delete();
        }

        /// <summary>
        /// Wires the handlers that depend on the references; called from InitializeByConstructor
        /// and InitializeByORMapper. The port has three cases: resolved runs the full setup at
        /// once; unresolved with a non-empty Guid defers the setup to
        /// EcuCommunicationPortPropertyChanged; empty does nothing. The node's deletion handler is
        /// attached only when the node reference already resolves.
        /// </summary>
        private void InternalInitialize() {
            networkNode.PropertyChanged += NetworkNodePropertyChangedEventHandler;
            UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", NetworkNodePropertyChangedEventHandler);
            //Abhängigkeit des COM kann erst aufgebaut werden, wenn EcuCommunicationPort aufgelöst wurde, picking des Ports kann aktuell ein Proxy holen!
            if (this.EcuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>()) {
                InitializeIfEcuCommunicationPortIsAvailable();
            }
            else if (this.EcuCommunicationPort.TargetGuid != Guid.Empty) {
                // Both here and in EcuCommunicationPortPropertyChanged a new delegate is built;
                // removal still works because .NET delegates compare equal when target and method
                // match.
                this.EcuCommunicationPort.PropertyChanged += new PropertyChangedEventHandler(EcuCommunicationPortPropertyChanged);
            }
            if (this.NetworkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>()) {
                this.NetworkNodeTarget.NotifyDeleted += this.NetworkNodeNotifyDeletedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.NetworkNodeNotifyDeletedEventHandler);
            }
        }

        /// <summary>
        /// Precondition: the port reference resolves, because EcuCommunicationPortTarget is
        /// dereferenced at once. Ties this mapping to the port's deletion, caches the bus mapping
        /// for the port's bus and records the change of tempBusMapping from null for undo. If a bus
        /// mapping is found, its matrix Target changes are watched, and its bus deletion as well
        /// when that bus resolves.
        /// </summary>
        private void InitializeIfEcuCommunicationPortIsAvailable() {
            this.EcuCommunicationPortTarget.NotifyDeleted += new EventHandler(PortNotifyDeleted);
            UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", new EventHandler(PortNotifyDeleted));
            tempBusMapping = GetBusMapping();
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "tempBusMapping", null, tempBusMapping);

            if (tempBusMapping != null) {
                tempBusMapping.CommunicationMatrix.PropertyChanged += this.ComMatrixPropertyChangedEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.ComMatrixPropertyChangedEventHandler);

                if (tempBusMapping.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>()) {
                    tempBusMapping.BusTarget.NotifyDeleted += this.BusTargetNotifyDeletedEventHandler;
                    UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.BusTargetNotifyDeletedEventHandler);
                }
            }
        }

        /// <summary>
        /// Getter returns null whenever the node reference does not resolve to a NetworkNode. The
        /// setter validates in ThrowException mode, so an invalid node throws and nothing changes.
        /// It then moves the deletion handler: with node A selected and B assigned, A's
        /// NotifyDeleted loses the handler and B's gains it. Assigning null clears the reference
        /// and attaches nothing.
        /// </summary>
        public torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode SelectedNetworkNode {
            get {
                if (networkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>()) {
                    return NetworkNodeTarget;
                }
                else {
                    return null;
                }
            }
            set {
                // For a non-null value this check also refreshes tempBusMapping as a side effect
                // of IsNetworkNodeValid.
                if (this.CheckSetSelectedNetworkNode(value, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException)) {
                    if (this.networkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>()) {
                        networkNode.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>().NotifyDeleted -= this.NetworkNodeNotifyDeletedEventHandler;
                        UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.NetworkNodeNotifyDeletedEventHandler);
                    }
                    NetworkNode.Update(Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(value));
                    if (value != null) {
                        networkNode.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>().NotifyDeleted += this.NetworkNodeNotifyDeletedEventHandler;
                        UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.NetworkNodeNotifyDeletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// One-shot handler for a port reference that was only known by Guid. When its Target
        /// changes and the reference is alive, the handler removes itself and runs the port setup
        /// that InternalInitialize had to skip.
        /// </summary>
        private void EcuCommunicationPortPropertyChanged(Object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Target" && this.EcuCommunicationPort.IsAlive) {
                this.EcuCommunicationPort.PropertyChanged -= new PropertyChangedEventHandler(EcuCommunicationPortPropertyChanged);
                InitializeIfEcuCommunicationPortIsAvailable();
            }
        }

        /// <summary>
        /// Reacts to the node reference changing its Target. If the node now resolves and a bus
        /// mapping is cached, it attaches handlers for bus deletion, for changes of the port's bus
        /// reference, for bus mapping deletion and for matrix changes. Otherwise it detaches the
        /// same set from the cached bus mapping. With no cached bus mapping, neither branch does
        /// anything.
        /// </summary>
        private void NetworkNodePropertyChanged(Object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Target") {
                if (NetworkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>() && tempBusMapping != null) {
                    if (tempBusMapping.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>()) {
                        tempBusMapping.BusTarget.NotifyDeleted += this.BusTargetNotifyDeletedEventHandler;
                        UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.BusTargetNotifyDeletedEventHandler);
                    }
                    if (this.EcuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>()) {
                        EcuCommunicationPortTarget.Bus.PropertyChanged += this.BusPropertyChangedEventHandler;
                        UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.BusPropertyChangedEventHandler);
                    }
                    tempBusMapping.NotifyDeleted += this.BusMappingNotifyDeletedEventHandler;
                    tempBusMapping.CommunicationMatrix.PropertyChanged += this.ComMatrixPropertyChangedEventHandler;
                    UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.ComMatrixPropertyChangedEventHandler);
                }
                else {
                    if (tempBusMapping != null) {
                        tempBusMapping.NotifyDeleted -= this.BusMappingNotifyDeletedEventHandler;
                        if (tempBusMapping.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>()) {
                            tempBusMapping.BusTarget.NotifyDeleted -= this.BusTargetNotifyDeletedEventHandler;
                            UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.BusTargetNotifyDeletedEventHandler);
                        }
                        if (this.EcuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>()) {
                            EcuCommunicationPortTarget.Bus.PropertyChanged -= this.BusPropertyChangedEventHandler;
                            UndoRedoWrapper.CreateEventAddCommand(this, "internalPropertyChangedHandlers", this.BusPropertyChangedEventHandler);
                        }
                        tempBusMapping.CommunicationMatrix.PropertyChanged -= this.ComMatrixPropertyChangedEventHandler;
                        UndoRedoWrapper.CreateEventAddCommand(this, "internalPropertyChangedHandlers", this.ComMatrixPropertyChangedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// When the port's bus reference changes and no longer resolves to a Bus, the node is
        /// cleared, because a node is only valid together with a bus mapping for that bus.
        /// </summary>
        private void BusPropertyChanged(Object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Target") {
                if (!EcuCommunicationPortTarget.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>()) {
                    networkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode)));
                }
            }
        }

        /// <summary>
        /// Deleting the bus mapping leaves no matrix to check the node against, so the node
        /// reference is reset to an empty typed reference.
        /// </summary>
        private void BusMappingNotifyDeleted(Object sender, System.EventArgs e) {
            networkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode)));
        }

        /// <summary>
        /// Attached only from branches where tempBusMapping is non-null. When the bus is deleted,
        /// the node is cleared unless the check on tempBusMapping.Bus still succeeds.
        /// </summary>
        private void BusTargetNotifyDeleted(Object sender, System.EventArgs e) {
            if (!tempBusMapping.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix>()) {
                networkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode)));
            }
        }

        /// <summary>
        /// When the bus mapping's matrix reference changes and no longer resolves to a
        /// CommunicationMatrix, the node is cleared, since IsNetworkNodeValid needs a mapped
        /// matrix.
        /// </summary>
        private void ComMatrixPropertyChanged(Object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Target") {
                if (!tempBusMapping.CommunicationMatrix.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix>()) {
                    networkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode)));
                }
            }
        }

        /// <summary>
        /// Deleting the node keeps this mapping and only empties its node reference, so the port
        /// can be mapped again.
        /// </summary>
        private void NetworkNodeNotifyDeleted(Object sender, System.EventArgs e) {
            networkNode.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode)));
        }

        /// <summary>
        /// Resolves port, then the port's Bus reference, then the Bus, and scans the owner's
        /// BusMappings for the first entry whose bus equals that Bus. Example: the port is on bus X
        /// and BusMappings holds mappings for Y, X and X, so the first X entry is returned. Null
        /// comes back when the port or its bus does not resolve, when BusMappings is null or when
        /// nothing matches.
        /// </summary>
        private BusMapping GetBusMapping() {
            torneTec.SystemDesk.Entities.HardwareSystems.Bus bus = null;
            if (this.ecuCommunicationPort != null && this.ecuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>() && this.ecuCommunicationPort.GetTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>().Bus != null && this.ecuCommunicationPort.GetTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>().Bus.TryTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>(out bus) == true) {
                if (this.CommunicationMapping.BusMappings != null) {
                    foreach (BusMapping busMapping in this.CommunicationMapping.BusMappings) {
                        if (busMapping.Bus.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>() && busMapping.Bus.GetTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.Bus>().Equals(bus)) {
                            return busMapping;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Public check in GetMessageInformation mode: failures go to messages[0] as messages and
        /// return false instead of throwing.
        /// </summary>
        public bool CheckSetSelectedNetworkNode(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode networkNode, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetSelectedNetworkNode(networkNode, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation, messages);
        }

        /// <summary>
        /// A null node is always accepted, which lets the setter clear the selection. A non-null
        /// node must pass IsNetworkNodeValid and must not already be held by another live mapping
        /// of the same owner. In message modes the results combine, so a node that fails validation
        /// and is already mapped yields two messages and false. In ThrowException mode the first
        /// failure throws ApplicationException.
        /// </summary>
        internal bool CheckSetSelectedNetworkNode(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode networkNode, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (!CheckIsWriteable(errorHandling, messages)) {
                result = false;
            }
            if (networkNode == null) {
                result = true;
            }
            else {
                result = IsNetworkNodeValid(networkNode, errorHandling, messages);
                if (this.IsNodeMapped(networkNode)) {
                    switch (errorHandling) {
                        case Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                            // Throwing here ends the check, so the SelectedNetworkNode setter
                            // never reaches the reference update.
                            throw new ApplicationException("Port or Network Node is already mapped");
                        case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation:
                        case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError:
                        default:
                            if (messages != null && messages.Length > 0) {
                                messages[0].AddMessage(new global::Entities.Systems.Messages.PortOrNetworkNodeIsAlreadyMappedMsg());
                            }
                            result = false;
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks three things in order. The node's matrix must belong to the ARSystem's
        /// communication system; this is skipped when that reference does not resolve. A bus
        /// mapping must exist for the port's bus, and its matrix must resolve and be the node's
        /// matrix. Example: the bus mapping points to matrix M1 and the node belongs to M2, so
        /// NetworkNodeIsNotPartOfComMatrixMsg is added and false is returned. In message modes
        /// every failure is reported; ThrowException stops at the first one.
        /// </summary>
        internal bool IsNetworkNodeValid(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode networkNode, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            ARSystem currentARSystem = this.CommunicationMapping.ARSystem;
            bool result = true;
            if (currentARSystem.CommunicationSystem.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem>() && networkNode.CommunicationMatrix.CommunicationSystem != currentARSystem.CommunicationSystem.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem>()) {
                switch (errorHandling) {
                    case Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                        throw new ApplicationException("NetworkNode is not part of the current Network Communication");
                    case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation:
                    case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError:
                    default:
                        if (messages != null && messages.Length > 0) {
                            messages[0].AddMessage(new global::Entities.Systems.Messages.NetworkNodeIsNotPartOfCurrentComSystemMsg());
                        }
                        result = false;
                        break;
                }
            }
            // Overwrites the shared cache that the event handlers read; unlike the assignment
            // during initialization, no undo command is recorded here.
            tempBusMapping = GetBusMapping();
            if (tempBusMapping != null) {
                if (tempBusMapping.CommunicationMatrix.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix>()) {
                    if (tempBusMapping.CommunicationMatrix.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix>() != networkNode.CommunicationMatrix) {
                        switch (errorHandling) {
                            case Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                                throw new ApplicationException("NetworkNode is not part of the current Communication Matrix");
                            case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation:
                            case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError:
                            default:
                                if (messages != null && messages.Length > 0) {
                                    messages[0].AddMessage(new global::Entities.Systems.Messages.NetworkNodeIsNotPartOfComMatrixMsg());
                                }
                                result = false;
                                break;
                        }
                    }
                }
                else {
                    switch (errorHandling) {
                        case Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                            throw new ApplicationException("there is no Communication Matrix mapped");
                        case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation:
                        case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError:
                        default:
                            if (messages != null && messages.Length > 0) {
                                messages[0].AddMessage(new global::Entities.Systems.Messages.NoComMatrixMappedMsg());
                            }
                            result = false;
                            break;
                    }
                }
            }
            else {
                switch (errorHandling) {
                    case Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                        throw new ApplicationException("busMapping is null");
                    case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation:
                    case Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError:
                    default:
                        if (messages != null && messages.Length > 0) {
                            messages[0].AddMessage(new global::Entities.Systems.Messages.BusMappingIsNullMsg());
                        }
                        result = false;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true as soon as any mapping of the owner resolves to this very node instance
        /// (reference equality), the node is not deleted, and that mapping's port resolves and is
        /// not deleted. A mapping whose port was deleted does not block the node.
        /// </summary>
        public bool IsNodeMapped(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode networkNode) {
            bool result = false;
            foreach (NetworkNodeMapping nodeMapping in this.CommunicationMapping.NetworkNodeMappings) {
                if (nodeMapping.NetworkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>() && nodeMapping.NetworkNode.GetTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>() == networkNode && networkNode.IsDeleted == false && nodeMapping.EcuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>() == true && nodeMapping.EcuCommunicationPort.GetTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>().IsDeleted == false) {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Scans the mappings of the ARSystem's communication mapping, not
        /// this.CommunicationMapping directly, and sets true when any entry refers to this port
        /// instance, the port is not deleted and the entry's node resolves. This mapping counts too
        /// once it has a node. There is no early exit, so the whole list is read.
        /// </summary>
        public bool IsPortMapped() {
            bool result = false;
            ARSystem currentARSystem = this.CommunicationMapping.ARSystem;
            foreach (NetworkNodeMapping nodeMapping in currentARSystem.CommunicationMapping.NetworkNodeMappings) {
                if (nodeMapping.EcuCommunicationPort.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>() && nodeMapping.EcuCommunicationPort.GetTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort>() == this.EcuCommunicationPortTarget && EcuCommunicationPortTarget.IsDeleted == false && nodeMapping.NetworkNode.CheckTargetAs<torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode>() == true) {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Constructor used when an entity is loaded or recreated; it only creates the empty typed
        /// references, and the handlers are wired later through InitializeByORMapper.
        /// </summary>
        public NetworkNodeMapping(Entities.EntityFoundation.ORInitialize init) :
                base(init) {
            Initialize();
        }

        /// <summary>
        /// Deep copy copies both references through the copy protocol, and shallow copy copies them
        /// with ShallowCopy. Both copy the cached bus mapping, and any other CopyKind throws
        /// ArgumentException. No handlers are attached here; DeepCopy and ShallowCopy do the
        /// follow-up initialization after this constructor returns.
        /// </summary>
        protected NetworkNodeMapping(NetworkNodeMapping source, CopyKind copyKind, ICopyProtocol copyProtocol) :
                base(source, copyKind, copyProtocol) {
            switch (copyKind) {
                case CopyKind.DeepCopy:
                    ecuCommunicationPort = source.ecuCommunicationPort.DeepCopy(copyProtocol) as NamedObjectReference;
                    networkNode = source.networkNode.DeepCopy(copyProtocol) as NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    ecuCommunicationPort = source.ecuCommunicationPort.ShallowCopy() as NamedObjectReference;
                    networkNode = source.networkNode.ShallowCopy() as NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // The copied references are then given this copy as their owner.
            UpdateOwnerAfterCopy(networkNode);
            UpdateOwnerAfterCopy(ecuCommunicationPort);
        }

        /// <summary>
        /// Combines the field-level checks with short-circuit AND;
        /// InternalCheckCommunicationMapping returns true, so this returns true.
        /// </summary>
        private bool CheckCommunicationMapping(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = result && InternalCheckCommunicationMapping(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Same pattern for the port field; InternalCheckEcuCommunicationPort returns true.
        /// </summary>
        private bool CheckEcuCommunicationPort(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = result && InternalCheckEcuCommunicationPort(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public getter check in GetMessageError mode.
        /// </summary>
        public bool CheckGetCommunicationMapping(params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetCommunicationMapping(Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// In GetMessageInformation mode, old messages stored under the Gui property name are
        /// removed first, so only this run's results remain. The checks then run in order: field
        /// check, owner check, subsetted-role check; the first false skips the rest.
        /// </summary>
        internal bool CheckGetCommunicationMapping(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation)
                PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
            bool result = CheckCommunicationMapping(errorHandling, messages);
            result = result && CheckGetOwner(errorHandling, messages);
            result = result && InternalCheckGetCommunicationMapping(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public getter check for the port in GetMessageError mode.
        /// </summary>
        public bool CheckGetEcuCommunicationPort(params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetEcuCommunicationPort(Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Clears stored messages for the port's Gui property in information mode, then runs the
        /// field check and the getter check, both of which return true.
        /// </summary>
        internal bool CheckGetEcuCommunicationPort(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation)
                PropertyErrorMessages.Remove(EcuCommunicationPortPropertyName);
            bool result = CheckEcuCommunicationPort(errorHandling, messages);
            result = result && InternalCheckGetEcuCommunicationPort(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public getter check for the node in GetMessageError mode.
        /// </summary>
        public bool CheckGetNetworkNode(params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetNetworkNode(Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Same flow as the port check, keyed on the node's Gui property name.
        /// </summary>
        internal bool CheckGetNetworkNode(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation)
                PropertyErrorMessages.Remove(NetworkNodePropertyName);
            bool result = CheckNetworkNode(errorHandling, messages);
            result = result && InternalCheckGetNetworkNode(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Field check for the node; InternalCheckNetworkNode returns true.
        /// </summary>
        private bool CheckNetworkNode(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            result = result && InternalCheckNetworkNode(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Public setter check in GetMessageError mode; it does not change anything.
        /// </summary>
        public bool CheckSetCommunicationMapping(CommunicationMapping value, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return CheckSetCommunicationMapping(value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Setting the owner requires a writeable entity, then the field check, then the base owner
        /// check for the new value, then the internal check; evaluation stops at the first failure.
        /// </summary>
        internal bool CheckSetCommunicationMapping(CommunicationMapping value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            if (errorHandling == Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation)
                PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckCommunicationMapping(errorHandling, messages);
            result = result && CheckSetOwner(value, errorHandling, messages);
            result = result && InternalCheckSetCommunicationMapping(value, errorHandling, messages);
            return result;
        }

        [Category("Debug")]
        public CommunicationMapping CommunicationMapping {
            get {
                CommunicationMapping result;
                TryGetCommunicationMapping(out result, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return result;
            }
            set {
                TrySetCommunicationMapping(value, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
            }
        }

        [Category("Content")]
        public CommunicationMapping CommunicationMappingGui {
            get {
                CommunicationMapping result;
                TryGetCommunicationMapping(out result, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation);
                return result;
            }
            set {
                TrySetCommunicationMapping(value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation);
            }
        }

        /// <summary>
        /// Returns the copy already in the protocol for this entity, so shared or cyclic references
        /// map to a single copy. A new copy is then built and wired with InitializeByORMapper,
        /// which attaches its handlers.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            NetworkNodeMapping result = new NetworkNodeMapping(this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        [Category("Debug")]
        public NamedObjectReference EcuCommunicationPort {
            get {
                NamedObjectReference result;
                this.TryGetEcuCommunicationPort(out result, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        [Category("Content")]
        public NamedObjectReference EcuCommunicationPortGui {
            get {
                NamedObjectReference result;
                this.TryGetEcuCommunicationPort(out result, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation);
                return result;
            }
        }

        [Category("Debug")]
        public torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort EcuCommunicationPortTarget {
            get {
                NamedObjectReference valueRef;
                this.TryGetEcuCommunicationPort(out valueRef, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return valueRef.NamedTarget as torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort;
            }
        }

        /// <summary>
        /// Returns null when there is no owner, and throws InvalidCastException if the owner is of
        /// another type.
        /// </summary>
        private CommunicationMapping GetCommunicationMapping() {
            return (CommunicationMapping)Owner;
        }

        private NamedObjectReference GetEcuCommunicationPort() {
            return ecuCommunicationPort;
        }

        private NamedObjectReference GetNetworkNode() {
            return networkNode;
        }

        /// <summary>
        /// Creates both references with a null target but a fixed target type, the same typed empty
        /// form that the handlers use when they clear the node.
        /// </summary>
        private void Initialize() {
            ecuCommunicationPort = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort));
            networkNode = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode));
        }

        /// <summary>
        /// Order matters: the references must exist before InternalInitialize subscribes to them.
        /// Registering the subsetted roles and MakePersistent run only for this exact type, so a
        /// derived type skips both steps here.
        /// </summary>
        private void InitializeByConstructor() {
            Initialize();
            InternalInitialize();
            if (GetType() == typeof(NetworkNodeMapping)) {
                InitializeSubsettedRolls() ;
            }
            if (GetType() == typeof(NetworkNodeMapping)) {
                MakePersistent() ;
            }
        }

        /// <summary>
        /// Loaded or copied entities get their handlers and role registration here, but are not
        /// made persistent again.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            InternalInitialize();
            if (GetType() == typeof(NetworkNodeMapping)) {
                InitializeSubsettedRolls() ;
            }
        }

        /// <summary>
        /// Hook with nothing to do for deep copies.
        /// </summary>
        private void InitializeForDeepCopy(NetworkNodeMapping source, ICopyProtocol copyProtocol) {
        }

        /// <summary>
        /// Hook with nothing to do for shallow copies.
        /// </summary>
        private void InitializeForShallowCopy(NetworkNodeMapping source) {
        }

        /// <summary>
        /// The only field copied this way is the cached bus mapping, assigned by reference, so the
        /// copy and the source share one BusMapping instance.
        /// </summary>
        private void InitializePrimitivesForCopy(NetworkNodeMapping source) {
            tempBusMapping = source.tempBusMapping;
        }

        /// <summary>
        /// Registers both references as owned entities under their role names before the base
        /// registration runs.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(this.ecuCommunicationPort, this, "EcuCommunicationPort");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(this.networkNode, this, "NetworkNode");
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Field-level check for the owner role; it returns true.
        /// </summary>
        private bool InternalCheckCommunicationMapping(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Field-level check for the port; it returns true.
        /// </summary>
        private bool InternalCheckEcuCommunicationPort(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Delegates to the shared subsetted-property check, passing the Owner value together with
        /// both role names named in the class attribute.
        /// </summary>
        internal bool InternalCheckGetCommunicationMapping(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<CommunicationMapping>(Owner, "Owner", "CommunicationMapping", this, errorHandling, messages);
        }

        /// <summary>
        /// Getter check for the port; it returns true.
        /// </summary>
        internal bool InternalCheckGetEcuCommunicationPort(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Getter check for the node; it returns true.
        /// </summary>
        internal bool InternalCheckGetNetworkNode(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Field-level check for the node; it returns true.
        /// </summary>
        private bool InternalCheckNetworkNode(Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Setter check for the owner role; it returns true.
        /// </summary>
        internal bool InternalCheckSetCommunicationMapping(CommunicationMapping value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            return result;
        }

        [Category("Debug")]
        public NamedObjectReference NetworkNode {
            get {
                NamedObjectReference result;
                this.TryGetNetworkNode(out result, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        [Category("Content")]
        public NamedObjectReference NetworkNodeGui {
            get {
                NamedObjectReference result;
                this.TryGetNetworkNode(out result, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageInformation);
                return result;
            }
        }

        [Category("Debug")]
        public torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode NetworkNodeTarget {
            get {
                NamedObjectReference valueRef;
                this.TryGetNetworkNode(out valueRef, Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return valueRef.NamedTarget as torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode;
            }
        }

        /// <summary>
        /// Assigning the current owner again does nothing, so no change notification is raised.
        /// </summary>
        internal void SetCommunicationMapping(CommunicationMapping value) {
            if (Owner != value) {
                Owner = value;
                NotifyPropertyChanged("CommunicationMapping");
            }
        }

        /// <summary>
        /// A shallow copy has no copy protocol, and it is completed by InitializeShallowCopy
        /// instead of InitializeByORMapper.
        /// </summary>
        public override object ShallowCopy() {
            NetworkNodeMapping result = new NetworkNodeMapping(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// When the check reports failure, the out value is null and false is returned; with
        /// ThrowException a failing check may throw before this point.
        /// </summary>
        private bool TryGetCommunicationMapping(out CommunicationMapping value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckGetCommunicationMapping(errorHandling, messages)) {
                value = GetCommunicationMapping();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Public overload in GetMessageError mode.
        /// </summary>
        public bool TryGetCommunicationMapping(out CommunicationMapping value, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return TryGetCommunicationMapping(out value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Returns the port reference only when its checks pass, otherwise null and false.
        /// </summary>
        private bool TryGetEcuCommunicationPort(out NamedObjectReference value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckGetEcuCommunicationPort(errorHandling, messages)) {
                value = GetEcuCommunicationPort();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Public overload in GetMessageError mode.
        /// </summary>
        public bool TryGetEcuCommunicationPort(out NamedObjectReference value, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return TryGetEcuCommunicationPort(out value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Returns the node reference only when its checks pass, otherwise null and false.
        /// </summary>
        private bool TryGetNetworkNode(out NamedObjectReference value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckGetNetworkNode(errorHandling, messages)) {
                value = GetNetworkNode();
            }
            else {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Public overload in GetMessageError mode.
        /// </summary>
        public bool TryGetNetworkNode(out NamedObjectReference value, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return TryGetNetworkNode(out value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }

        /// <summary>
        /// Changes the owner only after CheckSetCommunicationMapping passes; on failure the owner
        /// stays and false is returned.
        /// </summary>
        private bool TrySetCommunicationMapping(CommunicationMapping value, Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool result = true;
            if (CheckSetCommunicationMapping(value, errorHandling, messages)) {
                SetCommunicationMapping(value);
            }
            else {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Public overload in GetMessageError mode, so problems become messages instead of
        /// exceptions.
        /// </summary>
        public bool TrySetCommunicationMapping(CommunicationMapping value, params Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return TrySetCommunicationMapping(value, Entities.EntityFoundation.ErrorHandlingEnum.GetMessageError, messages);
        }
    }
}
