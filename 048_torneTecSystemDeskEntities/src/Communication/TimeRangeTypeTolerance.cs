/*
 * Abstract persistent model element that a TimeRangeType owns, meant as a base for concrete
 * tolerance types. It declares no persistent fields of its own, so every ORM field hook forwards
 * to BaseElement and its managed field count equals BaseElement's. The static constructor computes
 * that inherited count and registers the type with the ORM runtime. Because the type is abstract,
 * it registers no prototype instance and its instance factories return null.
 */
namespace torneTec.SystemDesk.Entities.Communication {
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Core;
    using Telerik.OpenAccess;

    /// <summary>
    /// <p>temp class mockup for tolerance type of signal value
    /// </p>
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [Persistent]
    public abstract class TimeRangeTypeTolerance : BaseElement, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        #region OpenAccess ORM Requirement

        /// <summary>
        /// Protected so that derived types' parameterless ORM constructors can chain to it; the
        /// Obsolete attribute makes any other use raise a compiler warning.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected TimeRangeTypeTolerance() {
        }
        #endregion

        #region Constructor

        /// <summary>
        /// <p>Creates an instance of the tolerance type that belongs to the given owner.</p>
        /// </summary>
        /// <param name="owner">The model-tree owner of the Tolerance Type.</param>
        public TimeRangeTypeTolerance(TimeRangeType owner) :
            base(owner) {
        }

        #endregion

        #region DeepCopy (copy ctor)
        /// <summary>
        /// Derived copy constructors chain here so that BaseElement copies the shared state through
        /// the same copy protocol.
        /// </summary>
        protected TimeRangeTypeTolerance(TimeRangeTypeTolerance source, ICopyProtocol copyProtocol) :
            base(source, copyProtocol) {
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
        /// An torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo.
        /// </para>
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo() {
            // Adds no features of its own, so the metadata is exactly what BaseElement builds.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            return domainClassInfo;
        }
        #endregion

        #region OpenAccessEnhanced
        #region Members



        /// <summary>
        /// Set once in the static constructor to BaseElement's managed field count; any fields of
        /// this type would be numbered from this offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Methods


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // Subtracting the inherited count turns an absolute field index into an offset among
            // this type's own fields; with no cases, every index falls through to the base call.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedReplaceField(fieldIndex);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
    
            // Same mapping as in ReplaceField; no case matches, so BaseElement supplies every
            // field.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedProvideField(fieldIndex);
        }

        /// <summary>
        /// There are no own fields to copy, so every index goes to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
            base.OpenAccessEnhancedCopyField(fieldIndex);
    
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static TimeRangeTypeTolerance()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Must be set before OpenAccessEnhancedGetManagedFieldCount runs, since that method
            // adds to this value.
            OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            
    
            System.Reflection.FieldInfo[] oamds = new System.Reflection.FieldInfo[]
            {
    
            };

            System.Type baseType = typeof(BaseElement);
            // The empty field array registers no own persistent fields, and null is passed as the
            // prototype because an abstract type cannot be instantiated.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TimeRangeTypeTolerance), oamds, baseType, null);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A derived type's static constructor can read this total as its own inherited count,
            // the same way this type reads BaseElement's count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object cloneFrom)
        {
            // No instance can be created for an abstract type, so concrete types must override
            // this to create and attach instances.
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Only recasts the base clone, because there are no own fields to copy.
            TimeRangeTypeTolerance oamType = (TimeRangeTypeTolerance)base.OpenAccessEnhancedMemberwiseClone();
            return oamType;
        }
        #endregion
        #endregion
    }
}
