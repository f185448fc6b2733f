namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using System;
    using System.Linq;

    using torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems;
    using torneTec.Veos.Common.Components.SystemBuilder.Messages;
    using torneTec.Veos.Common.Components.SystemBuilder.Properties;
    using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using torneTec.Veos.Common.Libraries.VeosTypes;

    /// <summary>
    /// Representation of a bus used in VEOS.
    /// </summary>
    /// <seealso cref="ITopologyInformationObject" />
    /// <seealso cref="IBusTopology" />
    internal sealed partial class BusTopology : TopologyInformationObject<IBus, SimulationSystemTopology>, IBusTopology
    {
        #region Fields
        /// <summary>
        /// The messages.
        /// </summary>
        private BusTopologyInformationObjectCollection<IBusMessageTopology, IBusTopology> messages;

        /// <summary>
        /// The bus speed.
        /// </summary>
        private uint busSpeed;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the messages.
        /// </summary>
        #region Documentation IBusTopology
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public IBusTopologyInformationCollection<IBusMessageTopology> Messages
        {
            get
            {
                return this.messages;
            }
        }

        /// <summary>
        /// Gets or sets the bitrate of the bus.
        /// </summary>
        /// <value>The bus speed in bits per second.</value>
        #region Documentation IBusTopology
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public uint BusSpeed
        {
            get
            {
                return this.busSpeed;
            }
            set
            {
                this.SetValue(value, ref this.busSpeed);
            }
        }

        /// <summary>
        /// Gets the protocol.
        /// </summary>
        #region Documentation IBusProtocolItem
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public BusTopologyProtocol Protocol { get; private set; }

        /// <summary>
        /// Gets the root.
        /// </summary>
        /// <value>The root.</value>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        internal override ITopologyRootObject Root
        {
            get
            {
                return this.OwningElement;
            }
        }
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BusTopology"/> class.
        /// </summary>
        /// <param name="wrappedObject">The wrapped object.</param>
        /// <param name="owner">The owner.</param>
        [Obsolete("Only for internal usage", true)]
        public BusTopology(IBus wrappedObject, SimulationSystemTopology owner)
            : this(wrappedObject, owner, BusTopologyProtocol.Unknown)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusTopology"/> class.
        /// </summary>
        /// <param name="wrappedItem">The wrapped item.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="protocol">The protocol.</param>
        public BusTopology(IBus wrappedItem, SimulationSystemTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
            : base(wrappedItem, owner)
        {
            this.Protocol = protocol;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BusTopology"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="id">The id.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="protocol">The protocol.</param>
        public BusTopology(string name, Guid id, SimulationSystemTopology owner, BusTopologyProtocol protocol = BusTopologyProtocol.Unknown)
            : base(name, id, owner)
        {
            this.Protocol = protocol;
        }
        #endregion

        /// <summary>
        /// Refreshes the local infomration from the wrapped instance.
        /// </summary>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override void RefreshFromWrappedObject()
        {
            base.RefreshFromWrappedObject();

            // Protocol is updated before the messages are rebuilt, so any message added afterwards
            // through the collection gets the refreshed protocol.
            this.Protocol = this.WrappedObject.ProtocolType.ToBusTopologyProtocol();

            // Clearing first drops messages no longer on the wrapped bus. It raises ItemRemoved
            // for every current message. It requires InitializeInternal to have created the
            // collection.
            this.messages.Clear();

            foreach (var message in this.WrappedObject.BusMessages)
            {
                // Each wrapped message is turned into a topology item owned by this bus, then
                // filled from its wrapped data before it joins the collection.
                var currentMessage = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusMessageTopology, IBusTopology>(message, this);
                currentMessage.ReadInformation();
                this.messages.AddItem(currentMessage);
            }

            this.BusSpeed = this.WrappedObject.BitsPerSecond;
        }

        /// <summary>
        /// Creates the new wrapped object.
        /// </summary>
        /// <returns>A new bus model instance.</returns>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override IBus CreateNewWrappedObject()
        {
            // An existing target bus is reused. A new one is created only when none exists, using
            // the current protocol mapped to the bus protocol type.
            var result = TopologyInformationObjectFactory.GetExistingTargetItem<IBus>(this);
            if (result == null)
            {
                result = TopologyInformationObjectFactory.CreateItem<IBus>(this.OwningElement, this, this.Protocol.ToBusProtocolType());
            }

            return result;
        }

        /// <summary>
        /// Sets the values to the elements default values.
        /// </summary>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override void SetDefaultValuesInternal()
        {
            base.SetDefaultValuesInternal();
            // Same precondition as the refresh: the collection exists only after
            // InitializeInternal.
            this.messages.Clear();
        }

        /// <summary>
        /// Initializes the topology information specific fields.
        /// </summary>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            // The item factory ignores its protocol argument and reads this.Protocol when it runs,
            // so new messages take the bus protocol at that moment. Messages can be added but not
            // removed: RemoveItem on this collection throws InvalidOperationException, while the
            // internal Clear still empties it.
            this.messages = new BusTopologyInformationObjectCollection<IBusMessageTopology, IBusTopology>(this, "Messages", (name, id, owner, protocol) => new BusMessageTopology(name, id, (BusTopology)owner, this.Protocol), true, false);
        }

        /// <summary>
        /// Compares a transmitted bus message to a bus message item.
        /// </summary>
        /// <param name="transmittedBusMessage">The transmitted bus message item.</param>
        /// <param name="busMessage">The bus message item.</param>
        /// <returns><c>true</c> if the messages refer to the same bus message.</returns>
        private static bool Equals(ITransmittedBusMessageTopology transmittedBusMessage, IBusMessageTopology busMessage)
        {
            // Two nulls match; exactly one null never matches.
            if (transmittedBusMessage == null && busMessage == null)
            {
                return true;
            }

            if (busMessage == null)
            {
                return false;
            }

            if (transmittedBusMessage == null)
            {
                return false;
            }

            // A match on the referenced identifier is enough. Otherwise equality is left to the
            // transmitted message's Equals.
            return transmittedBusMessage.ReferencedBusMessageIdentifier == busMessage.Id || transmittedBusMessage.Equals(busMessage);
        }

        /// <summary>
        /// Checks if there are any unused bus messages and removes them.
        /// </summary>
        private void RemoveUnusedBusMessages()
        {
            // Connectors from all VPUs of the owning system are collected once, not once per
            // message.
            var connectors = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(this.OwningElement.Vpus, vpu => vpu.Connectors));

            // A snapshot is iterated because removing from the live list during enumeration would
            // throw.
            foreach (var message in this.Messages.ToArray())
            {
                // Local copy captured by the lambdas below.
                var currentMessage = message;
                // A message is kept when at least one connector transmits it (by identifier or
                // equality) or receives it.
                if (!connectors.Any(connector => connector.TransmittedMessages.Any(item => Equals(item, currentMessage)) || connector.ReceivedMessages.Contains(currentMessage)))
                {
                    // The notice is submitted before removal, while the message name is still at
                    // hand.
                    new UnreferencedItemRemovedMessage(Resources.MessageItemTypeName, message.Name, this.Name).Submit();
                    this.messages.RemoveItem(message);
                }
            }
        }

        /// <summary>
        /// Gets the bus message of the wrapped bus with the given identifier.
        /// </summary>
        /// <param name="id">The identifier of the bus message.</param>
        /// <returns>The bus message of the wrapped bus.</returns>
        private IBusMessage GetWrappedBusMessage(Guid id)
        {
            return this.WrappedObject.BusMessages[id];
        }
    }
}
