/*
 * Acts as the abstract, persisted base type for the communication cycle that an
 * AbsolutelyScheduledTiming owns, deep-copies and refuses to set to null; that owner creates a
 * CommunicationCycleRepetition as its default. It declares no persisted fields of its own, so
 * every OpenAccess hook either forwards to BaseElement or reports zero local fields. The static
 * constructor registers the type with the persistence registry before use, and concrete subclasses
 * rely on its inherited field count to number their own fields.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <encapsulate name="CommunicationCycle">
    /// <boc ref="97E1998F-6BF1-4883-BDCA-16595F1D4342;98FB2403-3468-4710-A10F-13C2BA971DC4.sd" />
    /// </encapsulate>
    [Serializable]
    [Persistent]
    [DomainClassInfo]
    public abstract class CommunicationCycle : BaseElement
    {
        /// <summary>
        /// Number of managed fields declared by BaseElement, set once in the static constructor and
        /// subtracted from absolute field indices to get a local index.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Count of fields this class itself persists; it stays zero because no instance fields are
        /// declared here.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="CommunicationCycle" />
        ///   class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CommunicationCycle()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="CommunicationCycle" />
        ///   class.
        /// </summary>
        /// <param name="owner">
        ///   The element, which will own the new element.
        /// </param>
        public CommunicationCycle(AbsolutelyScheduledTiming owner)
            : base(owner)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="CommunicationCycle" />
        ///   class.
        /// </summary>
        /// <param name = "source">The source.</param>
        /// <param name = "copyProtocol">The copy protocol.</param>
        protected CommunicationCycle(CommunicationCycle source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Create the class information, that cannot be expressed using entites.
        /// </summary>
        /// <returns>
        /// The class information.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The base info is returned unchanged because this class has no fields to register
            // getters or setters for.
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            return classInfo;
        }

        #region OpenAccess Methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // The switch has no cases because no local indices exist, so any index, such as the
            // inherited count plus zero, reaches the base call below.
            switch (fieldIndex - CommunicationCycle.OpenAccessEnhancedInheritedFieldCount)
            {
            }

            base.OpenAccessEnhancedReplaceField(fieldIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            // Same empty mapping as in ReplaceField; BaseElement supplies the value for every
            // index.
            switch (fieldIndex - CommunicationCycle.OpenAccessEnhancedInheritedFieldCount)
            {
            }

            base.OpenAccessEnhancedProvideField(fieldIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
            base.OpenAccessEnhancedCopyField(fieldIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CommunicationCycle()
        {
            CommunicationCycle.OpenAccessEnhancedSlotCount = 0;
            // If BaseElement manages N fields, this class reports N plus zero, so the first field
            // a subclass declares gets absolute index N.
            CommunicationCycle.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[0];
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement);
            // Registered with an empty field array and a null prototype instance, since an
            // abstract class cannot be constructed.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationCycle), fields, baseType, null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses add their own counts on top of this value, so it must equal the inherited
            // count exactly.
            return 0 + CommunicationCycle.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object keyObject)
        {
            // Returns null because an abstract type cannot be created; loaded objects are built
            // through a concrete subclass's override.
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The cast confirms the base clone has this type; nothing further is copied since this
            // level adds no fields.
            torneTec.SystemDesk.Entities.Communication.CommunicationCycle clone = (torneTec.SystemDesk.Entities.Communication.CommunicationCycle)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
