using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    /// <summary>
    /// This class is a shadow object for a <see cref="BusTopology"/> instance, which is used 
    /// within the <see cref="MergeBehavior"/> class to merge two <see cref="ShadowTopologyInformationObject{TTarget,TConnector}"/> instances
    /// to adjust the current configuration to reflect the desired target state.
    /// </summary>
    /// <remarks>
    /// Each instance is backed by the target <see cref="BusTopology"/> instance.
    /// The two objects are mirrored by the merge behavior.
    /// </remarks>
    internal class ShadowBusTopology : ShadowTopologyInformationObject<BusTopology, BusConnectorTopology>, IBusTopology
    {
        #region Attributes

        /// <summary>
        /// The containing cached messages collection for the current instance.
        /// </summary>
        private BusTopologyInformationObjectCollection<IBusMessageTopology, ShadowBusTopology> messages;

        /// <summary>
        /// The cached speed of the bus that the current instance is representing.
        /// </summary>
        private uint busSpeed;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the messages that are being transmitted on the associated bus instance.
        /// </summary>
        public IBusTopologyInformationCollection<IBusMessageTopology> Messages
        {
            get
            {
                return messages;
            }
        }

        /// <summary>
        /// Gets or sets the speed of the associated bus instance.
        /// </summary>
        public uint BusSpeed
        {
            get
            {
                return busSpeed;
            }
            set
            {
                // Comparing before assigning means only real changes are logged, so writing back
                // an identical value leaves no entry in the merge log.
                if (this.busSpeed != value)
                {
                    MergeLog.Instance.LogValueSet(Root, Name, "BusSpeed", value, this.busSpeed);
                    this.busSpeed = value;
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadowBusTopology"/> class.
        /// </summary>
        /// <param name="connector">The connector shadow instance which holds the current object.</param>
        /// <param name="targetObject">The actual target object of the current shadow instance.</param>
        /// <param name="root">The root information of the object.</param>
        public ShadowBusTopology(
            BusConnectorTopology connector,
            BusTopology targetObject,
            ITopologyRootObject root)
            : base(connector, targetObject, root)
        {
            // The shadow is registered under its target in the simulation system's store as soon
            // as it is built, so the store can find it by target and count its references when
            // checking conflicts and orphans.
            TopologyInformationObjectFactory.RegisterShadowCopy<IBusTopology>(this.Target, this, TopologyInformationObjectFactory.GetSimulationSystem(this));
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Initialize the internal state for the current instance.
        /// </summary>
        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            // Each message added through this collection becomes a shadowed bus message bound to
            // this bus's target and to the owner's root element. The fresh id passed in is not
            // forwarded to the factory.
            this.messages = new BusTopologyInformationObjectCollection<IBusMessageTopology, ShadowBusTopology>(
                this,
                "Messages",
                (name, id, owner, protocol) => TopologyInformationObjectFactory.CreateShadowedBusMessageTopology(
                    TopologyInformationObjectFactory.GetSimulationSystem(this),
                    this.Target,
                    name,
                    protocol,
                    owner.RootElement),
                true,
                true);

            // The handler is attached after the collection is built so that removing a message
            // also unregisters its shadow from the store.
            this.messages.OnChange += CollectionModified;
        }

        /// <summary>
        /// Read the information from the target object and update the internal state accordingly.
        /// </summary>
        protected override void ReadLocalData()
        {
            base.ReadLocalData();
            // This goes through the property setter, so the first read logs a change from the
            // default of 0 whenever the target's speed is not 0.
            this.BusSpeed = this.Target.BusSpeed;
            foreach (IBusMessageTopology messageTopology in this.Target.Messages)
            {
                // Every message in the target gets a new shadow with a fresh Guid, so shadow ids
                // never match target ids. Calling this read twice would add the messages again.
                IBusMessageTopology topology = this.messages.AddNewItem(
                    messageTopology.Name, 
                    Guid.NewGuid(), 
                    messageTopology.Protocol);

                topology.MessageIdentifier = messageTopology.MessageIdentifier;
                topology.MessageLength = messageTopology.MessageLength;
            }
        }

        /// <summary>
        /// Write the information of the internal state to the target object.
        /// </summary>
        protected override void WriteLocalData()
        {
            base.WriteLocalData();
            // Speed is written before the messages, and every message shadow writes its own data
            // even when the target already holds a message of that name.
            this.Target.BusSpeed = this.BusSpeed;
            foreach (var messageTopology in this.Messages)
            {
                var shadowTopology = messageTopology as ShadowBusMessageTopology;
                if (shadowTopology != null)
                {
                    shadowTopology.WriteInformation();
                    // Only missing names are added to the target. An existing message of the same
                    // name keeps its identifier and length here and relies on the shadow's own
                    // write for updates.
                    if (this.Target.Messages[shadowTopology.Name] == null)
                    {
                        // If the message already exists in the target, there is no need for it to be added again.
                        var message = this.Target.Messages.AddNewItem(shadowTopology.Name, Guid.NewGuid());
                        message.MessageIdentifier = messageTopology.MessageIdentifier;
                        message.MessageLength = messageTopology.MessageLength;
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Event handler for the change event of the messages collection.
        /// </summary>
        /// <param name="sender">The event sender, i.e. the collection.</param>
        /// <param name="changeaction">The change action that caused the event.</param>
        /// <param name="item">The item that caused the event.</param>
        private void CollectionModified(
            object sender,
            TopologyInformationCollectionBase<IBusMessageTopology, ShadowBusTopology>.TopologyCollectionChanged changeaction,
            IBusMessageTopology item)
        {
            // Only removals are handled here. Additions need no work because the shadow registers
            // itself when it is constructed.
            if (changeaction == TopologyInformationCollectionBase<IBusMessageTopology, ShadowBusTopology>.TopologyCollectionChanged.ItemRemoved)
            {
                var dummy = item as ShadowBusMessageTopology;
                if (dummy != null)
                {
                    // The shadow is unregistered from the same simulation system it was registered
                    // with in the constructor, keyed by its target, so the descriptor's reference
                    // count drops.
                    TopologyInformationObjectFactory.UnregisterShadowCopy<IBusMessageTopology>(dummy.GetTarget(), dummy, TopologyInformationObjectFactory.GetSimulationSystem(this));
                }
            }
        }

        #endregion
    }
}
