/*
 * Keeps the topology view of a message that a bus connector transmits, in step with a wrapped
 * ITransmittedBusMessage. RefreshFromWrappedObject reads the wrapped message. It resolves the bus
 * message into a shadow item for the current VPU and keeps that item's id, together with the PDU
 * identifier. CreateNewWrappedObject goes the other way: it resolves the connector's bus and the
 * referenced message in the simulation system, then reuses or creates the target object.
 * UpdateWrappedObject writes back only the PDU identifier, and it throws if the message reference
 * no longer matches. Once a refresh has read a non-empty reference, that reference is frozen.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems;
    using torneTec.Veos.Common.Components.SystemBuilder.Properties;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using System;

    internal class TransmittedBusMessageTopology : HierarchicalTopologyInformationItem<ITransmittedBusMessage, BusConnectorTopology, IBusConnectorTopology>, ITransmittedBusMessageTopology, ITopologyInformationObject, IHierarchicalTopologyItem<IBusConnectorTopology>, IBusProtocolItem
    {
        /// <summary>
        /// Set to true only at the end of RefreshFromWrappedObject. Together with a non-empty
        /// reference id, it makes the ReferencedBusMessageIdentifier setter reject any other value.
        /// </summary>
        private bool dataRead;
        /// <summary>
        /// Holds the Id of the shadow bus message topology picked in RefreshFromWrappedObject, not
        /// the id of the wrapped bus message. Guid.Empty means no message is referenced.
        /// </summary>
        private Guid referencedBusMessageIdentifier = Guid.Empty;
        private uint protocolDataUnitIdentifier;

        /// <summary>
        /// Chains to the protocol constructor with BusTopologyProtocol.None. Because the Protocol
        /// setter is private, the protocol cannot be changed after construction.
        /// </summary>
        public TransmittedBusMessageTopology(ITransmittedBusMessage element, BusConnectorTopology owner) : this(element, owner, BusTopologyProtocol.None)
        {
            dataRead = false;
        }

        public TransmittedBusMessageTopology(ITransmittedBusMessage element, BusConnectorTopology owner, BusTopologyProtocol protocol) : base(element, owner)
        {
            Protocol = protocol;
            dataRead = false;
        }

        /// <summary>
        /// Builds the item from a name and id instead of a wrapped element. The protocol defaults
        /// to None.
        /// </summary>
        public TransmittedBusMessageTopology(string name, Guid id, BusConnectorTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.None) : base(name, id, owner)
        {
            Protocol = protocol;
            dataRead = false;
        }

        /// <summary>
        /// Against any bus message topology, the stored reference id is resolved to its target in
        /// the current simulation system. The result is equal when obj is that very instance or
        /// equals it, so a transmitted message compares equal to the message it sends. Any other
        /// object falls back to base equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is IBusMessageTopology)
            {
                IBusMessageTopology target = (IBusMessageTopology) obj;
                IBusMessageTopology message2 = TopologyInformationObjectFactory.FindTopologyTargetForShadowedTopologyItem<IBusMessageTopology>(ReferencedBusMessageIdentifier, TopologyInformationObjectFactory.GetSimulationSystem(this));
                return (object.ReferenceEquals(target, message2) || obj.Equals(message2));
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// The hash is taken from the wrapped object's BusMessageToTransmit. It is 0 when no
        /// message is set, because GetValueOrDefault turns the null into 0.
        /// </summary>
        public override int GetHashCode()
        {
            int? busMessageToTransmit;
            if (base.WrappedObject.BusMessageToTransmit != null)
            {
                busMessageToTransmit = new int?(base.WrappedObject.BusMessageToTransmit.GetHashCode());
            }
            else
            {
                busMessageToTransmit = null;
            }
            int? nullable = busMessageToTransmit;
            return nullable.GetValueOrDefault();
        }

        /// <summary>
        /// Finds the message in the owner connector's connected bus topology by the stored
        /// reference id and maps it to its target topology in the simulation system. It then
        /// fetches the IBus message with that target's Id from connectedBus.
        /// </summary>
        private IBusMessage FindConnectedBusMessage(IBus connectedBus)
        {
            if (connectedBus == null)
            {
                throw new ArgumentNullException("connectedBus");
            }
            // A null result here skips the block below and ends in the NoSuchMessage exception. A
            // null from the later BusMessages lookup also ends there.
            IBusMessageTopology target = base.Owner.ConnectedBus.Messages[this.ReferencedBusMessageIdentifier];
            if (target != null)
            {
                IBusMessageTopology message = TopologyInformationObjectFactory.FindTopologyTargetForShadowedTopologyItem<IBusMessageTopology>(target, TopologyInformationObjectFactory.GetSimulationSystem(this));
                if (message == null)
                {
                    throw new InvalidOperationException(string.Format(Resources.TransmittedBusMessageTopology_FindConnectedBusMessage_MessageNotFound, target.Name, connectedBus.Name));
                }
                IBusMessage busMessage = connectedBus.BusMessages[message.Id];
                if (busMessage != null)
                {
                    return busMessage;
                }
            }
            throw new InvalidOperationException(string.Format(Resources.TransmittedBusMessageTopology_FindConnectedBusMessage_NoSuchMessage, this.ReferencedBusMessageIdentifier, connectedBus.Name));
        }

        /// <summary>
        /// Resolves the bus in three steps, each with its own error. First the owner must have a
        /// connected bus, else the controller counts as unconnected. Then that bus topology must
        /// map to a target topology in the simulation system. Last, the simulation system's bus
        /// with that Id must already have an existing target IBus.
        /// </summary>
        private IBus FindConnectedBus()
        {
            IBusTopology connectedBus = base.Owner.ConnectedBus;
            if (connectedBus == null)
            {
                throw new InvalidOperationException(string.Format(Resources.TransmittedBusMessageTopology_FindConnectedBus_UnconnectedController, base.Owner.Name));
            }
            IBusTopology topology2 = TopologyInformationObjectFactory.FindTopologyTargetForShadowedTopologyItem<IBusTopology>(connectedBus, TopologyInformationObjectFactory.GetSimulationSystem(this));
            if (topology2 == null)
            {
                throw new InvalidOperationException(string.Format(Resources.TransmittedBusMessageTopology_FindConnectedBus_BusDoesNotExist, connectedBus.Name));
            }
            IBus existingTargetItem = TopologyInformationObjectFactory.GetExistingTargetItem<IBus>(TopologyInformationObjectFactory.GetSimulationSystem(this).Buses[topology2.Id]);
            if (existingTargetItem == null)
            {
                throw new InvalidOperationException(string.Format(Resources.TransmittedBusMessageTopology_FindConnectedBus_NoSuchBus, connectedBus.Id));
            }
            return existingTargetItem;
        }

        /// <summary>
        /// The bus is resolved before the message because the message lookup needs it. Both run
        /// before any object is created, so a broken reference throws without creating anything. An
        /// existing target is reused; otherwise one is created under the owner, with the message
        /// and the PDU identifier as arguments.
        /// </summary>
        protected override ITransmittedBusMessage CreateNewWrappedObject()
        {
            IBus connectedBus = this.FindConnectedBus();
            IBusMessage busMessageToTransmit = this.FindConnectedBusMessage(connectedBus);
            ITransmittedBusMessage existingTargetItem = TopologyInformationObjectFactory.GetExistingTargetItem<ITransmittedBusMessage>(this);
            if (existingTargetItem == null)
            {
                existingTargetItem = TopologyInformationObjectFactory.CreateItem<ITransmittedBusMessage>(base.Owner, this, new object[] { busMessageToTransmit, this.ProtocolDataUnitIdentifier });
            }
            return existingTargetItem;
        }

        protected override void RefreshFromWrappedObject()
        {
            base.RefreshFromWrappedObject();
            // Cleared first, so a wrapped object without a message leaves Guid.Empty rather than a
            // stale id from an earlier refresh.
            this.referencedBusMessageIdentifier = Guid.Empty;
            if (base.WrappedObject.BusMessageToTransmit != null)
            {
                // First gets or creates the topology of the bus that owns the message, reached
                // through the IOwnedSimulationObject<IBus> cast. Then it gets or creates the
                // message topology under that bus.
                IBusMessageTopology domainObject = TopologyInformationObjectFactory.CreateOrGetTopologyItem<IBusMessageTopology, IBusTopology>(base.WrappedObject.BusMessageToTransmit, TopologyInformationObjectFactory.CreateOrGetTopologyItem<IBusTopology, ISimulationSystemTopology>(((IOwnedSimulationObject<IBus>) base.WrappedObject.BusMessageToTransmit).Owner, TopologyInformationObjectFactory.GetSimulationSystem(this)));
                IBusMessageTopology message2 = TopologyInformationObjectFactory.GetShadowDataStore(TopologyInformationObjectFactory.GetSimulationSystem(this)).GetShadowItem<ShadowBusMessageTopology>(domainObject, TopologyInformationObjectFactory.GetVpu(this));
                // If this VPU has no shadow for the message yet, one is created under the
                // message's bus topology, using the same name and protocol.
                if (message2 == null)
                {
                    message2 = TopologyInformationObjectFactory.CreateShadowedBusMessageTopology(TopologyInformationObjectFactory.GetSimulationSystem(this), (BusTopology) domainObject.Owner, domainObject.Name, domainObject.Protocol, TopologyInformationObjectFactory.GetVpu(this));
                }
                this.referencedBusMessageIdentifier = message2.Id;
            }
            this.ProtocolDataUnitIdentifier = base.WrappedObject.PduIdentifier;
            // From here on, the setter refuses to move a non-empty reference to another value.
            this.dataRead = true;
        }

        protected override void SetDefaultValuesInternal()
        {
            base.SetDefaultValuesInternal();
            this.ProtocolDataUnitIdentifier = 0;
            this.referencedBusMessageIdentifier = Guid.Empty;
        }

        /// <summary>
        /// The reference cannot be pushed back into the wrapped object. Instead, if the wrapped
        /// object already has a message whose Id differs from the stored reference, the build is
        /// stopped with an exception.
        /// </summary>
        protected override void UpdateWrappedObject()
        {
            base.UpdateWrappedObject();
            base.WrappedObject.PduIdentifier = this.ProtocolDataUnitIdentifier;
            if ((base.WrappedObject.BusMessageToTransmit != null) && (this.ReferencedBusMessageIdentifier != base.WrappedObject.BusMessageToTransmit.Id))
            {
                throw new InvalidOperationException("Reference id was changed during build process.");
            }
        }

        public BusTopologyProtocol Protocol { get; private set; }

        public uint ProtocolDataUnitIdentifier
        {
            get
            {
                return this.protocolDataUnitIdentifier;
            }
            set
            {
                base.SetValue<uint>(value, ref this.protocolDataUnitIdentifier);
            }
        }

        /// <summary>
        /// Example: after a refresh that stored id A, setting A again does nothing, and setting B
        /// throws. Before any refresh, or while the id is Guid.Empty, any value is accepted.
        /// </summary>
        public Guid ReferencedBusMessageIdentifier
        {
            get
            {
                return this.referencedBusMessageIdentifier;
            }
            set
            {
                if (this.referencedBusMessageIdentifier != value)
                {
                    if ((this.referencedBusMessageIdentifier != Guid.Empty) && this.dataRead)
                    {
                        throw new System.InvalidOperationException("This value can only be set once.");
                    }
                    base.SetValue<Guid>(value, ref this.referencedBusMessageIdentifier);
                }
            }
        }

        /// <summary>
        /// The root is the VPU that owns the owning connector. The cast throws InvalidCastException
        /// if that owner is not a VpuTopology.
        /// </summary>
        internal override ITopologyRootObject Root
        {
            get
            {
                return (VpuTopology) ((IHierarchicalTopologyItem<IVpuTopology>) base.Owner).Owner;
            }
        }
    }
}
