namespace torneTec.SystemDesk.Entities.Communication {
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

    /// <summary>
    /// <p>This value of an MultiplexedIPdu describes a global part in the PDU, including 
    /// the IPdu which describes the content of this part</p>
    /// </summary>
    [Serializable]
    [ElementTypeName("Static Part")]
    [StandardIcon(typeof(CommunicationResources), "_033624_16")]
    [DomainClassInfo]
    [Persistent]
    [ContextID(101, 820, 13)]
    [IsSearchable]
    public sealed class StaticPartValue : MultiplexedPartValue, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {

        #region StaticPartValue ORM support

        #region Proposed Constructors

        /// <summary>
        /// Kept for the ORM, which builds instances through this constructor before loading their
        /// state. The static constructor also calls it to hand a prototype instance to the type
        /// registry, so removing it breaks registration.
        /// </summary>
        [System.Obsolete("Only for ORM purposes")]
        private StaticPartValue() {
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        ///   <para>Creates a new static part value with the name <paramref name="name" /> 
        /// and the IPDU <paramref name="signalIPduToReference" /> that 
        /// describes the inner structure of the PDU in the owning 
        /// IPDU <paramref name="owner" />.</para>
        /// </summary>
        /// <param name="name">The required name of this element.</param>
        /// <param name="owner">An instance of torneTec.SystemDesk.Entities.Communication.MultiplexedIPduValue.
        /// 
        /// </param>
        /// <param name="signalIPduToReference">
        /// An instance of torneTec.SystemDesk.Entities.Communication.SignalIPduValue.
        /// </param>
        /// <exception cref="System.ArgumentNullException"><paramref name="name" />, <paramref name="owner" /> 
        /// or <paramref name="signalIPduToReference" /> is a null reference.</exception>
        /// <exception cref="torneTec.SystemDesk.Core.NameException"><paramref name="name" /> 
        /// contains an invalid character.</exception>
        /// <exception cref="torneTec.SystemDesk.Core.ModelingException"><paramref name="signalIPduToReference" /> 
        /// is in another model than <paramref name="owner" />.</exception>
        public StaticPartValue(string name, MultiplexedIPduValue owner, SignalIPduValue signalIPduToReference) :
            base(name, owner, signalIPduToReference) {
        }

        /// <summary>
        ///   <para>Creates a new StaticPartValue with the DefaultName "Static Part&lt;digits&gt;"
        /// that belongs to the passed owner "owner"</para>
        /// </summary>
        /// <param name="owner">An instance of torneTec.SystemDesk.Entities.Communication.MultiplexedIPduValue.
        /// </param>
        /// <param name="signalIPduToReference">
        /// An instance of torneTec.SystemDesk.Entities.Communication.SignalIPduValue.
        /// </param>
        /// <exception cref="System.ArgumentNullException"><paramref name="owner"/> is a 
        /// null reference.</exception>
        /// <exception cref="torneTec.SystemDesk.Core.ModelingException"><paramref name="signalIPduToReference" /> 
        /// is in another model than <paramref name="owner" />.</exception>
        public StaticPartValue(MultiplexedIPduValue owner,
            SignalIPduValue signalIPduToReference) :
            this(DefaultName(owner, null), owner, signalIPduToReference) {
        }

        #endregion Constructor

        #region DeepCopy (copy ctor)
        /// <summary>
        /// Copy constructor used only by DeepCopy. The copy protocol is passed on so that the base
        /// class can reuse elements that were already copied in the same copy operation.
        /// </summary>
        private StaticPartValue(StaticPartValue source, ICopyProtocol copyProtocol) :
            base(source, copyProtocol) {
        }
        #endregion

        /// <summary>
        ///   <para>Returns the default name for new StaticPartValue elements that belong to
        /// the specified owner.</para>
        /// </summary>
        /// <param name="owner">The owning namespace.
        /// </param>
        /// <param name="proposalName">The proposed name.</param>
        /// <returns>
        ///   <para>The required object name.</para>
        /// </returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="owner" /> is a 
        /// null reference.</exception>
        private static string DefaultName(Namespace owner, string proposalName) {
            // The owner is passed through unchanged, so a null owner reaches this call. A null
            // proposal lets the namespace make a fresh default name from the resource base name.
            return Namespace.CreateNewDefaultName(owner,
                CommunicationResources.StaticPartValueName,
                proposalName);
        }

        #region Protected Method ShallowEntityUpdate //6.6
        /// <summary>
        /// Copies the domain-specific data of another object entity.
        /// </summary>
        /// <param name="sourceEntity">The object entity from which the domain-specific data
        /// should be copied.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
            // Call the method of the base class
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion
        #region DeepCopy
        /// <summary>
        /// Returns the one copy of this element that belongs to the given protocol, so a graph that
        /// reaches the same part twice still yields a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // This check must come before construction. Without it, shared or cyclic references
            // would make duplicate copies or recurse without end.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor runs with the same protocol, so nested references resolve
            // against copies that already exist.
            StaticPartValue returnValue = new StaticPartValue(this, copyProtocol);
            // The new copy is not loaded from the database, so the ORM-side state is set up here
            // and the copy is not handed back half built.
            returnValue.InitializeByORMapper();
            return returnValue;
        }
        #endregion

        #region IsBrowsable
        /// <summary>
        /// Gets a value indicating whether the element is visible in the navigator.
        /// </summary>
        /// <value><c>true</c> if the element is visible in the navigator; otherwise,
        /// <c>false</c>.</value>
        [Category("Debug")]
        public override bool IsBrowsableEntity {
            get {
                // Static parts always show in the navigator, whatever the base class decides.
                return true;
            }
        }
        #endregion

        #region Protected Method CreateDomainClassInfo
        /// <summary>
        ///   <para>A factory method that creates or returns an 
        /// torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo for this model 
        /// element type and its features.</para>
        /// </summary>
        /// <returns>
        ///   <para>
        /// An instance of torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo.
        /// </para>
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo() {
            // This type adds no features of its own, so the base metadata is returned as it is.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            return domainClassInfo;
        }
        #endregion

        #region Protected Method GetDomainClassInfo
        /// <summary>
        ///   <para>Returns the model element type's and its features' domain-specific 
        /// metadata information that is stored by the object in a protected internal
        /// field.</para>
        /// </summary>
        /// <remarks>
        ///   <para>The domain-specific metadata contained in a single
        /// torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo object provides
        /// central access to:</para>
        ///   <list type="bullet">
        ///     <item>
        ///       <description>All domain class features.</description>
        ///     </item>
        ///     <item>
        ///       <description>All port models used by the domain class and features.</description>
        ///     </item>
        ///   </list>
        ///   <para>To access this central information use the appropriate methods 
        /// provided by the torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement 
        /// that wrap the most commonly used
        /// torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo methods
        /// and properties.</para>
        /// </remarks>
        /// <returns>
        ///   <para>
        /// An instance of torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo.
        /// </para>
        /// </returns>
        protected override DomainClassInfo GetDomainClassInfo() {
            // The cache is static and is built lazily on the first call. Every instance of this
            // sealed type then shares one DomainClassInfo. There is no lock, so two threads racing
            // here may each build one, and the last write wins.
            if (staticClassInfo == null) {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        #endregion

        #region Fields

	    /// <summary>
	    /// Static storage for the shared metadata. It is kept per concrete type, separate from the
	    /// base class cache.
	    /// </summary>
	    private static DomainClassInfo staticClassInfo;	

        #endregion

        #region OpenAccessEnhanced
        #region Members



        /// <summary>
        /// Number of persistent fields declared by the base classes. Field indexes below this
        /// number belong to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// This type declares no persistent fields of its own, so the count is zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Methods


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // The switch has no cases because this class owns no persistent fields. Every index
            // falls through to the base class.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            // The base class handles every index, because all of them are inherited.
            base.OpenAccessEnhancedReplaceField(fieldIndex);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
    
            // Same layout as replace: with no local fields, every index is provided by the base
            // class.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedProvideField(fieldIndex);
        }

        /// <summary>
        /// This type has no fields of its own to copy, so every index is copied by the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
            base.OpenAccessEnhancedCopyField(fieldIndex);
        }

        /// <summary>
        /// This runs once per type, before first use, and registers the class with the ORM runtime.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static StaticPartValue()
        {
            // There are no local slots, so it is set to zero.
            OpenAccessEnhancedSlotCount = 0;
            // This count must be read from the base type before the index offsets above are used.
            // If the base field count is, for example, 12, then index 12 would be this type's
            // first own field, and no such field exists here.
            OpenAccessEnhancedInheritedFieldCount = MultiplexedPartValue.OpenAccessEnhancedGetManagedFieldCount();
            
    
            // The array is empty because no field of this type is mapped.
            System.Reflection.FieldInfo[] oamds = new System.Reflection.FieldInfo[]
            {
    
            };

            System.Type baseType = typeof(MultiplexedPartValue);
            // A prototype instance is passed because the type is concrete. The ORM clones new
            // instances from it through OpenAccessEnhancedNewInstance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(StaticPartValue), oamds, baseType, new StaticPartValue());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // No own fields are added, so the total is exactly the inherited count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object cloneFrom)
        {
            // The object is made through the parameterless ORM constructor. The state manager and
            // flags are attached before the object is returned, so the runtime can track its
            // fields.
            StaticPartValue oamType = new StaticPartValue();
            oamType.OpenAccessEnhancedReplaceStateManager(sm);
            oamType.OpenAccessEnhancedReplaceFlags();

            return oamType;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same steps as the overload above. The instance is always created fresh.
            StaticPartValue oamType = new StaticPartValue();
            oamType.OpenAccessEnhancedReplaceStateManager(sm);
            oamType.OpenAccessEnhancedReplaceFlags();

            return oamType;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone adds no fields, so the base clone is returned with only a cast.
            StaticPartValue oamType = (StaticPartValue)base.OpenAccessEnhancedMemberwiseClone();
            return oamType;
        }
        #endregion
        #endregion
    }
}
