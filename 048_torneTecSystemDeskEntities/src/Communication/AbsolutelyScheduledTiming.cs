using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// Absolutely scheduled timing.
    /// </summary>
    [Serializable]
    [Persistent]
    [ElementTypeName("Absolutely Scheduled Timing")]
    [ContextID(101, 820, 41)]
    [DomainClassInfo]
    public class AbsolutelyScheduledTiming : BaseElement
    {
        #region Fields

        /// <summary>
        /// The slot id primitive.
        /// </summary>
        private Int32 slotId = 1;

        /// <summary>
        /// The cycle is an owned child, so it is deep copied with this element and deleted through
        /// DeletePropertyChild rather than shared.
        /// </summary>
        [OwnedEntities]
        private CommunicationCycle communicationCycle;

        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Offset of this class's managed fields after those of BaseElement; communicationCycle is
        /// at offset 0 and slotId at offset 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="AbsolutelyScheduledTiming" />
        ///   class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AbsolutelyScheduledTiming()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="AbsolutelyScheduledTiming" />
        ///   class.
        /// </summary>
        /// <param name="owner">
        ///   The element, which will own the new element.
        /// </param>
        public AbsolutelyScheduledTiming(FlexrayFrameTriggeringValue owner)
            : base(owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsolutelyScheduledTiming"/> class.
        /// </summary>
        /// <param name="source">
        /// absolutely scheduled timing
        /// </param>
        /// <param name="copyProtocol">
        /// copy protocol
        /// </param>
        protected AbsolutelyScheduledTiming(AbsolutelyScheduledTiming source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A copy must get its own cycle from the protocol, never the source's instance,
            // because the cycle is owned.
            if (OpenAccessEnhancedGetcommunicationCycle(source) != null)
            {
                OpenAccessEnhancedSetcommunicationCycle(this, OpenAccessEnhancedGetcommunicationCycle(source).DeepCopy(copyProtocol)
                    as CommunicationCycle);
            }
            else
            {
                OpenAccessEnhancedSetcommunicationCycle(this, null);
            }

            // Primitives are copied after the owned child so that UpdateOwnerAfterCopy sees the
            // final state of the copy.
            this.InitializePrimitivesForCopy(source);
            // The copied cycle still points at the source's owner until this call runs.
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetcommunicationCycle(this));
        }

        #endregion

        /// <summary>
        /// Initializes the properties of the AbsolutelyScheduledTiming.
        /// </summary>
        private void Initialize()
        {
            // A new timing always starts with a CommunicationCycleRepetition, so the cycle is not
            // null after public construction.
            OpenAccessEnhancedSetcommunicationCycle(this, new CommunicationCycleRepetition(this));
        }

        /// <summary>
        /// Initializes the calls that natively correspond to the constuctor.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>
        /// Invoked when the delete method of a property child is called.
        /// </summary>
        /// <param name="child">
        /// The child, which will be deleted.
        /// </param>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Removing the owned cycle bypasses the null check in CheckSetCommunicationCycle, so
            // the cycle can be null after this runs.
            if (child == OpenAccessEnhancedGetcommunicationCycle(this))
            {
                OpenAccessEnhancedSetcommunicationCycle(this, null);
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #region Properties

        /// <summary>
        /// Gets or sets the SlotId of this AbsolutelyScheduledTiming. Slot ID in
        /// the cycle. 
        /// </summary>
        /// <value>
        /// The SlotId.
        /// </value>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Telerik.OpenAccess.FieldAlias("slotId")]
        [Category("Debug")]
        public int SlotId
        {
            get
            {
                return OpenAccessEnhancedGetslotId(this);
            }

            set
            {
                // Failed validation is turned into an exception here; callers that want no
                // exception use TrySetSlotId instead.
                ElementCheckResult result = this.TrySetSlotId(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        ///   Sets the SlotId to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to set SlotId to.
        /// </param>
        private void SetSlotId(System.Int32 value)
        {
            // Equal values are skipped, so no change notification is raised for a no-op
            // assignment.
            if (OpenAccessEnhancedGetslotId(this) != value)
            {
                OpenAccessEnhancedSetslotId(this, value);
                // Slot id changes use DontUpdateCounter, unlike the cycle setter, which goes
                // through UpdateAfterPropertyChange.
                UpdateAfterPrimitiveChange(
                    "SlotId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        ///   Tries to set the SlotId to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to set the SlotId to.
        /// </param>
        /// <returns>
        ///   Returns an instance of the
        ///   <see cref="ElementCheckResult" />
        ///   struct representing the result of setting the SlotId to the
        ///   specified value.
        /// </returns>
        public ElementCheckResult TrySetSlotId(System.Int32 value)
        {
            ElementCheckResult checkResult = this.CheckSetSlotId(value);
            if (checkResult)
            {
                this.SetSlotId(value);
            }

            return checkResult;
        }

        /// <summary>
        ///   Checks whether SlotId can be set to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to check for.
        /// </param>
        /// <returns>
        ///   Returns an instance of the
        ///   <see cref="ElementCheckResult" />
        ///   struct. In case that the value is out of range, the struct indicates failure.
        /// </returns>
        public ElementCheckResult CheckSetSlotId(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            // The writeability check comes first; when it fails, the range check result does not
            // replace it.
            result = result && IsSlotIdValid(value);
            return result;
        }

        #region Methods

        /// <summary>
        ///   The is SlotId valid.
        /// </summary>
        /// <param name="value">
        ///   The value.
        /// </param>
        /// <returns>
        /// The ElementCheckResult
        /// </returns>
        private ElementCheckResult IsSlotIdValid(System.Int32 value)
        {
            ElementCheckResult result;
            // Valid slots are 1 to 2047 inclusive; 0 and 2048 fail. The field defaults to 1 so
            // that a new element starts in range.
            if (value < 1 || value > 2047)
            {
                // Messages and exceptions are created lazily by the factories, only when the
                // result is actually reported.
                result = new ElementCheckResult(() => new Messages.FrSlotIdInvalidMessage(value), () => new Exceptions.FrSlotIdInvalidException(new Messages.FrSlotIdInvalidMessage(value)));

                return result;
            }

            return ElementCheckResult.Empty;
        }

        #endregion

        /// <summary>
        /// Gets or sets the CommunicationCycle of this AbsolutelyScheduledTiming.
        /// </summary>
        /// <value>
        /// The CommunicationCycle.
        /// </value>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Telerik.OpenAccess.FieldAlias("communicationCycle")]
        [Category("Debug")]
        public CommunicationCycle CommunicationCycle
        {
            get
            {
                return OpenAccessEnhancedGetcommunicationCycle(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetCommunicationCycle(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        ///   Sets the CommunicationCycle to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to set CommunicationCycle to.
        /// </param>
        private void SetCommunicationCycle(CommunicationCycle value)
        {
            // The reference comparison keeps reassigning the same cycle from raising a property
            // change.
            if (OpenAccessEnhancedGetcommunicationCycle(this) != value)
            {
                // The old value is captured before the store because UpdateAfterPropertyChange
                // needs both the old and the new child.
                BaseElement oldValue = OpenAccessEnhancedGetcommunicationCycle(this);
                OpenAccessEnhancedSetcommunicationCycle(this, value);
                this.UpdateAfterPropertyChange(oldValue, value, "CommunicationCycle");
            }
        }

        /// <summary>
        ///   Tries to set the CommunicationCycle to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to set the CommunicationCycle to.
        /// </param>
        /// <returns>
        ///   Returns an instance of the
        ///   <see cref="ElementCheckResult" />
        ///   struct representing the result of setting the CommunicationCycle to the
        ///   specified value.
        /// </returns>
        public ElementCheckResult TrySetCommunicationCycle(CommunicationCycle value)
        {
            ElementCheckResult checkResult = this.CheckSetCommunicationCycle(value);
            if (checkResult)
            {
                this.SetCommunicationCycle(value);
            }

            return checkResult;
        }

        /// <summary>
        ///   Checks whether CommunicationCycle can be set to the specified value.
        /// </summary>
        /// <param name="value">
        ///   Value to check for.
        /// </param>
        /// <returns>
        ///   Returns an instance of the
        ///   <see cref="ElementCheckResult" />
        ///   struct. In case that the value is null, the struct indicates failure.
        /// </returns>
        public ElementCheckResult CheckSetCommunicationCycle(CommunicationCycle value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            // Null is rejected here, so through this path the cycle can only be replaced with
            // another instance, never cleared.
            result = result && IsCommunicationCycleNull(value);
            return result;
        }

        #region Methods

        /// <summary>
        ///   The is communication cycle null.
        /// </summary>
        /// <param name="value">
        ///   The value.
        /// </param>
        /// <returns>
        /// The ElementCheckResult
        /// </returns>
        private ElementCheckResult IsCommunicationCycleNull(CommunicationCycle value)
        {
            if (value == null)
            {
                return new ElementCheckResult(() => new Entities.EntityFoundation.Messages.PropertyCannotBeSetToNullMessage("CommunicationCycle"), () => new Entities.EntityFoundation.Exceptions.PropertyCannotBeSetToNullException(new Entities.EntityFoundation.Messages.PropertyCannotBeSetToNullMessage("CommunicationCycle")));
            }

            return ElementCheckResult.Empty;
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns a deep copy of the absolutely scheduled timing.
        /// </summary>
        /// <param name="copyProtocol">
        /// copy protocol
        /// </param>
        /// <returns>
        /// deep copy
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the already-made copy keeps shared references shared and stops endless
            // recursion on cycles in the element graph.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var copy = new AbsolutelyScheduledTiming(this, copyProtocol);
            // The ORM initialization runs on the finished copy, after the copy constructor has
            // filled its fields.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Initializes the primitives for copy.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        private void InitializePrimitivesForCopy(AbsolutelyScheduledTiming source)
        {
            OpenAccessEnhancedSetslotId(this, OpenAccessEnhancedGetslotId(source));
        }

        /// <summary>
        /// Shallow update of the given sourceEntity.
        /// </summary>
        /// <param name = "sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Only slotId is taken from the source; the owned cycle is not touched by a shallow
            // update. The cast throws for a source of another type.
            this.InitializePrimitivesForCopy((AbsolutelyScheduledTiming)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Create the class information, that cannot be expressed using entites.
        /// </summary>
        /// <returns>
        /// The class information.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // These field names must match the private field names, which are also used for the
            // ORM aliases and for registration.
            classInfo.AddPrimitiveScalarFieldInfo<int>(
                "slotId", (PrimitiveScalarFieldGetter<int>)PrimitiveScalarFieldGetter_slotId, (PrimitiveScalarFieldSetter<int>)PrimitiveScalarFieldSetter_slotId);
            // Tagging the cycle with the OwnedEntities ID marks it in the class info as owned, not
            // merely referenced.
            classInfo.AddElementScalarFieldInfo<CommunicationCycle>(
                "communicationCycle", (ElementScalarFieldGetter<CommunicationCycle>)ElementScalarFieldGetter_communicationCycle, (ElementScalarFieldSetter<CommunicationCycle>)ElementScalarFieldSetter_communicationCycle, BaseElement.OwnedEntitiesAttribute.ID);

            return classInfo;
        }

        /// <summary>
        /// Property getter of the slotId of the absolute scheduled timing
        /// entity.
        /// </summary>
        /// <param name="item">
        /// The AbsolutelyScheduledTiming entity.
        /// </param>
        /// <returns>
        /// Value of the SlotId property.
        /// </returns>
        private static int PrimitiveScalarFieldGetter_slotId(IBaseElement item)
        {
            return OpenAccessEnhancedGetslotId((AbsolutelyScheduledTiming)item);
        }

        /// <summary>
        /// Property setter of the SlotId of the AbsolutelyScheduledTiming entity.
        /// </summary>
        /// <param name="item">
        /// The AbsolutelyScheduledTiming entity.
        /// </param>
        /// <param name="value">
        /// New value of the SlotId property.
        /// </param>
        private static void PrimitiveScalarFieldSetter_slotId(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetslotId((AbsolutelyScheduledTiming)item, value);
        }

        /// <summary>
        /// Property getter of the communicationCycle property of the
        /// AbsolutelyScheduledTiming entity.
        /// </summary>
        /// <param name="item">
        /// The AbsolutelyScheduledTiming entity.
        /// </param>
        /// <returns>
        /// Value of the CommunicationCycle property.
        /// </returns>
        private static CommunicationCycle ElementScalarFieldGetter_communicationCycle(IBaseElement item)
        {
            return OpenAccessEnhancedGetcommunicationCycle((AbsolutelyScheduledTiming)item);
        }

        /// <summary>
        /// Property setter of the communicationCycle Property of the
        /// AbsolutelyScheduledTiming entity.
        /// </summary>
        /// <param name="item">
        /// The AbsolutelyScheduledTiming entity.
        /// </param>
        /// <param name="value">
        /// New value of the communicationCycle property.
        /// </param>
        private static void ElementScalarFieldSetter_communicationCycle(IBaseElement item, CommunicationCycle value)
        {
            OpenAccessEnhancedSetcommunicationCycle((AbsolutelyScheduledTiming)item, value);
        }

        #region OpenAccess Methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.Communication.CommunicationCycle OpenAccessEnhancedGetcommunicationCycle(AbsolutelyScheduledTiming a)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 0 after the inherited fields is communicationCycle; it must stay in line
                // with the order in the static constructor.
                int field = 0 + AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount;
                // An unloaded field is fetched through the state manager; a loaded one, or a
                // transient object without a state manager, uses the raw field.
                if (!stateManager.isLoaded(a, field))
                {
                    return (torneTec.SystemDesk.Entities.Communication.CommunicationCycle)stateManager.getObjectField(a, field, a.communicationCycle);
                }
            }

            return a.communicationCycle;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcommunicationCycle(AbsolutelyScheduledTiming a, torneTec.SystemDesk.Entities.Communication.CommunicationCycle b)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With a state manager attached, the write goes through it so the change is
                // tracked; the raw field is assigned only for transient objects.
                stateManager.setObjectField(a, 0 + AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount, a.communicationCycle, b);
            }
            else
            {
                a.communicationCycle = b;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetslotId(AbsolutelyScheduledTiming a)
        {
            // A flags value of zero skips the state manager and reads the field directly.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 1 after the inherited fields is slotId, matching fields[1] in the
                    // static constructor.
                    int field = 1 + AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, field))
                    {
                        return stateManager.getIntField(a, field, a.slotId);
                    }
                }
            }

            return a.slotId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetslotId(AbsolutelyScheduledTiming a, int b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(a, 1 + AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount, a.slotId, b);
                    return;
                }
            }

            a.slotId = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // The switch cases 0 and 1 must follow the field array order; other indexes belong to
            // BaseElement.
            switch (fieldIndex - AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.communicationCycle = (torneTec.SystemDesk.Entities.Communication.CommunicationCycle)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
                    break;
                case 1:
                    this.slotId = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldIndex);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldIndex);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            switch (fieldIndex - AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.communicationCycle);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, this.slotId);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldIndex);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static AbsolutelyScheduledTiming()
        {
            // Two managed fields are registered; this count, the array size and
            // OpenAccessEnhancedGetManagedFieldCount must agree.
            AbsolutelyScheduledTiming.OpenAccessEnhancedSlotCount = 2;
            // The base count has to be known before any field index is computed, so it is set in
            // the static constructor.
            AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[2];
            fields[0] = typeof(AbsolutelyScheduledTiming).GetField("communicationCycle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[1] = typeof(AbsolutelyScheduledTiming).GetField("slotId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement);
            // A prototype is made with the ORM constructor, which leaves the cycle null and slotId
            // at 1.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AbsolutelyScheduledTiming), fields, baseType, new AbsolutelyScheduledTiming());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + AbsolutelyScheduledTiming.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object keyObject)
        {
            // The ORM constructor skips Initialize, so loaded instances get their cycle from the
            // store, not a fresh repetition.
            global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming copy = new global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming();
            copy.OpenAccessEnhancedReplaceStateManager(stateManager);
            copy.OpenAccessEnhancedReplaceFlags();
            return copy;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming copy = new global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming();
            copy.OpenAccessEnhancedReplaceStateManager(stateManager);
            copy.OpenAccessEnhancedReplaceFlags();
            return copy;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming clone = (global::torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
