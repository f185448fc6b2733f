using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    /// <summary>
    /// Shadow implementation of <see cref="IBusMessageTopology"/>.
    /// </summary>
    /// <seealso cref="ShadowTopologyInformationObject{TTarget, TLocalOwner}" />
    /// <seealso cref="IBusMessageTopology" />
    internal class ShadowBusMessageTopology : ShadowTopologyInformationObject<BusMessageTopology, ShadowBusTopology>, IBusMessageTopology
    {
        /// <summary>
        /// The message length.
        /// </summary>
        private uint messageLength;

        /// <summary>
        /// The message identifier.
        /// </summary>
        private uint messageIdentifier;

        /// <summary>
        /// Gets or sets the message identifier.
        /// </summary>
        #region Documentation IBusMessageTopology
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public uint MessageIdentifier
        {
            get
            {
                return this.messageIdentifier;
            }

            set
            {
                // Both setters log and store only a changed value, so re-reading unchanged target
                // data leaves no log entry.
                if (this.messageIdentifier != value)
                {
                    MergeLog.Instance.LogValueSet(this.Root, this.Name, "MessageIdentifier", value, this.messageIdentifier);
                    this.messageIdentifier = value;
                }
            }
        }

        /// <summary>
        /// Gets the size of the message in bytes.
        /// </summary>
        #region Documentation IBusMessageTopology
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public uint MessageLength
        {
            get
            {
                return this.messageLength;
            }

            set
            {
                if (this.messageLength != value)
                {
                    MergeLog.Instance.LogValueSet(this.Root, this.Name, "MessageLength", value, this.messageLength);
                    this.messageLength = value;
                }
            }
        }

        /// <summary>
        /// Gets the owner.
        /// </summary>
        /// <value>The owner.</value>
        #region Documentation IHierarchicalTopologyItem{TTopologyOwnerItem}
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public IBusTopology Owner
        {
            get
            {
                // The owner is the shadow bus, not the target's bus, so edits stay inside the
                // shadow tree.
                return this.LocalOwner;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadowBusMessageTopology"/> class.
        /// </summary>
        /// <param name="shadowBus">The owner of the new instance.</param>
        /// <param name="targetObject">The object wrapped by the new instance.</param>
        /// <param name="root">The root of the new instance.</param>
        public ShadowBusMessageTopology(ShadowBusTopology shadowBus, BusMessageTopology targetObject, ITopologyRootObject root)
            : base(shadowBus, targetObject, root)
        {
            // The shadow is registered for its target only after the base constructor has
            // finished, including InitializeInternal.
            TopologyInformationObjectFactory.RegisterShadowCopy<IBusMessageTopology>(this.Target, this, TopologyInformationObjectFactory.GetSimulationSystem<ShadowBusMessageTopology>(this));
        }

        /// <summary>
        /// Reads the local data.
        /// </summary>
        #region Documentation ShadowTopologyInformationObject<TTarget, TLocalOwner>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override void ReadLocalData()
        {
            base.ReadLocalData();

            // Going through the setters logs each difference between the target and the current
            // shadow value.
            this.MessageIdentifier = this.Target.MessageIdentifier;
            this.MessageLength = this.Target.MessageLength;
        }

        /// <summary>
        /// Writes the local data.
        /// </summary>
        #region Documentation ShadowTopologyInformationObject<TTarget, TLocalOwner>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected override void WriteLocalData()
        {
            base.WriteLocalData();

            // Values are assigned to the target directly. Whatever the target does on assignment
            // decides what reaches the model.
            this.Target.MessageIdentifier = this.MessageIdentifier;
            this.Target.MessageLength = this.MessageLength;
        }
    }
}
