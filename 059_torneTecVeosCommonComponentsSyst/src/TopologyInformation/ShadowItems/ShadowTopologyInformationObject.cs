using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation.ShadowItems
{
    using System;

    /// <summary>
    /// Base implementation of a shadow that allows working with items while not directly writing to the targets.
    /// </summary>
    /// <typeparam name="TTarget">The type of the target.</typeparam>
    /// <typeparam name="TLocalOwner">The type of the owner.</typeparam>
    /// <seealso cref="TopologyInformationObjectBase" />
    /// <seealso cref="IShadowObject" />
    /// <seealso cref="IBusProtocolItem" />
    internal abstract class ShadowTopologyInformationObject<TTarget, TLocalOwner> : TopologyInformationObjectBase, IShadowObject, IBusProtocolItem
        where TTarget : TopologyInformationObjectBase, IBusProtocolItem
        where TLocalOwner : TopologyInformationObjectBase
    {
        /// <summary>
        /// The local owner.
        /// </summary>
        private readonly TLocalOwner localOwner;

        /// <summary>
        /// The target item.
        /// </summary>
        private readonly TTarget target;

        #region Properties
        /// <summary>
        /// Gets the protocol the wrapped <see cref="IBus"/> instance uses to communicate with other ECUs.
        /// </summary>
        /// <value>The <see cref="IBus" />s protocol.</value>
        #region Documentation IBusProtocolItem
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public BusTopologyProtocol Protocol
        {
            get
            {
                // No local copy is kept: the protocol always comes from the target, so changes to
                // the target show up here at once.
                return this.Target.Protocol;
            }
        }

        /// <summary>
        /// Gets the root element.
        /// </summary>
        /// <value>The root element.</value>
        #region Documentation IShadowObject
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public ITopologyRootObject RootElement { get; private set; }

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
                // Root is taken from the local owner, not from the RootElement passed to the
                // constructor.
                return this.localOwner.Root;
            }
        }

        /// <summary>
        /// Gets the local owner.
        /// </summary>
        /// <value>The local owner.</value>
        protected TLocalOwner LocalOwner
        {
            get
            {
                return this.localOwner;
            }
        }

        /// <summary>
        /// Gets the target.
        /// </summary>
        /// <value>The target.</value>
        protected TTarget Target
        {
            get
            {
                return this.target;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadowTopologyInformationObject{TTarget, TLocalOwner}"/> class.
        /// </summary>
        /// <param name="owner">The owner of the new instance.</param>
        /// <param name="targetObject">The object wrapped by the new instance.</param>
        /// <param name="root">The root element of the new instance.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="owner"/> is <c>null</c>
        /// or
        /// <paramref name="targetObject"/> is <c>null</c>
        /// or
        /// <paramref name="root"/> is <c>null</c>
        /// </exception>
        protected ShadowTopologyInformationObject(TLocalOwner owner, TTarget targetObject, ITopologyRootObject root)
        {
            this.localOwner = owner;
            this.target = targetObject;

            // Checks run in parameter order, so the first null argument is the one reported.
            if (owner == null)
            {
                throw new System.ArgumentNullException(nameof(owner));
            }

            if (targetObject == null)
            {
                throw new System.ArgumentNullException(nameof(targetObject));
            }

            if (root == null)
            {
                throw new System.ArgumentNullException(nameof(root));
            }

            this.RootElement = root;
            // InitializeInternal runs from this base constructor, so derived overrides run before
            // the derived constructor body. Fields set in that body are not assigned yet.
            this.Initialize();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A shadow is equal to itself and to its target instance. Other shadows of the same
            // target do not compare equal.
            return ReferenceEquals(obj, this) || ReferenceEquals(obj, this.Target);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash code comes from the target, so a shadow hashes like the object it equals.
            return this.Target.GetHashCode();
        }

        /// <summary>
        /// Gets the target item.
        /// </summary>
        /// <returns>The shadows target item.</returns>
        #region Documentation IShadowObject
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public TopologyInformationObjectBase GetTarget()
        {
            return this.target;
        }

        /// <summary>
        /// Writes the shadow to its target.
        /// </summary>
        #region Documentation IShadowObject
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public void InitializeTargetItem()
        {
            // Initializing the target is the same as writing the staged values to it.
            this.WriteInformation();
        }

        /// <summary>
        /// Reads the items information from the target.
        /// </summary>
        #region Documentation IShadowObject
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public void ReadInformation()
        {
            this.ReadLocalData();
        }

        /// <summary>
        /// Writes the items information to the target.
        /// </summary>
        #region Documentation IShadowObject
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        public void WriteInformation()
        {
            this.WriteLocalData();
        }

        /// <summary>
        /// Gets the owning element, @c null for root elements.
        /// </summary>
        /// <returns>
        /// The owner or @c null if there is no owner, e.g. a root element.
        /// </returns>
        #region Documentation TopologyInformationObjectbase
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        internal override TopologyInformationObjectBase GetObjectOwner()
        {
            return this.localOwner;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected virtual void InitializeInternal()
        {
        }

        /// <summary>
        /// Reads the local data.
        /// </summary>
        #region Documentation ShadowTopologyInformationObject<TTarget, TLocalOwner>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected virtual void ReadLocalData()
        {
            MergeLog.Instance.LogRegular("Reading items from item {0} to local shadow copy for item {1}.", this.target.Name, this.localOwner.Name);
            // The name is copied first. Overrides call the base before copying their own values.
            this.Name = this.Target.Name;
        }

        /// <summary>
        /// Writes the local data.
        /// </summary>
        #region Documentation ShadowTopologyInformationObject<TTarget, TLocalOwner>
        /// <remarks>
        /// Inheritdoc
        /// </remarks>
        #endregion
        protected virtual void WriteLocalData()
        {
            MergeLog.Instance.LogRegular("Writing items from item {0} to local shadow copy for item {1}.", this.target.Name, this.localOwner.Name);
            // Writing mirrors reading: the name goes first, then the values written by overrides.
            this.Target.Name = this.Name;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            this.InitializeInternal();
        }
    }
}
