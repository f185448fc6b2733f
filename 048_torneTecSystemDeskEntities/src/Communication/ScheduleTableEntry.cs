/*
 * Stores one schedule-table entry as an ORM-persisted element with two values: a non-negative
 * delay in seconds and a non-negative position in the table. Public properties go through a Check,
 * TrySet and Set chain: the check requires the element to be writeable and the value to be
 * non-negative, and only a passing result reaches the private setter that writes and raises the
 * change notification. Every read and write of the two fields goes through static accessors that
 * ask the OpenAccess state manager when one is attached and the instance flags say so, and
 * otherwise use the backing fields. The persistence slots are laid out after the slots of
 * BaseElement: delay, then positionInTable, then two slots owned by the embedded delay value, and
 * the field-replace and field-provide overrides follow that layout.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// Entry of a ScheduleTableValue.
    /// </summary>
    /// <remarks>Schedule table entry defines the delay after the last entry. Schedule table delay for the last element is defined as the delay for the first element in the table. </remarks>
    [Serializable()]
    [PersistentAttribute()]
    [EntityFoundation.FoundationAttributes.DomainClassInfo()]
    public abstract class ScheduleTableEntry : BaseElement, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Backing store for PositionInTable; it starts at 0, which passes the non-negative check.
        /// </summary>
        private int positionInTable;

        /// <summary>
        /// Number of managed slots BaseElement reports, fixed in the static constructor; every slot
        /// index here is offset by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 4 in the static constructor: two slots for the declared fields and two for the
        /// embedded delay value.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// A new entry starts with zero delay, which already satisfies the non-negative rule
        /// without any check.
        /// </summary>
        private ORDouble delay = (ORDouble)(0.0);

        /// <summary>
    /// Only ORM purposes
    /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ScheduleTableEntry()
        {
        }

        /// <summary>
    /// Constructor for ORM purpose
    /// </summary>
        public ScheduleTableEntry(LinScheduleTableValue owner) :
                base(owner)
        {
        }

        /// <summary>
    /// Copy Constructor
    /// </summary>
        protected ScheduleTableEntry(ScheduleTableEntry source, ICopyProtocol copyProtocol) :
                base(source, copyProtocol)
        {
            // Runs after the base copy and reads the source through the accessors, so a source
            // value that is not loaded yet is fetched before it is copied.
            this.InitializePrimitivesForCopy(source);
        }

        /// <summary>
    /// Indicates the delay after the referenced message, i.e. the delay after the start of the frame, in s ("delay" in Lin specification). The value of the delay has to be number >= 0.
    /// </summary>
        [PropertyChangedEvent()]
        [Category("Debug")]
        [UncheckedGetter()]
        [FieldAlias("delay")]
        public double Delay
        {
            get
            {
                // Goes through the accessor rather than the field so that an unloaded value is
                // fetched from the state manager.
                return (double)(OpenAccessEnhancedGetdelay(this));
            }
            set
            {
                // A failed check leaves the stored value as it was; the result then goes to
                // EvaluateResultForException, which decides how a failure is reported.
                ElementCheckResult _result = this.TrySetDelay(value);
                BaseElement.EvaluateResultForException(_result);
            }
        }

        private void SetDelay(double value)
        {
            // Writes and notifies only when the value really changes, so setting the same delay
            // twice raises one notification at most.
            if ((OpenAccessEnhancedGetdelay(this) != (ORDouble)(value)))
            {
                OpenAccessEnhancedSetdelay(this, (ORDouble)(value));
                // DontUpdateCounter is passed, so changing the delay is not treated as a
                // synchronization-relevant change.
                this.UpdateAfterPrimitiveChange("Delay", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Callers that must not hit an exception use this instead of the property and read the
        /// returned result; the value is written only when the check passes.
        /// </summary>
        public ElementCheckResult TrySetDelay(double value)
        {
            ElementCheckResult _result = this.CheckSetDelay(value);
            if (_result)
            {
                this.SetDelay(value);
            }
            return _result;
        }

        public ElementCheckResult CheckSetDelay(double value)
        {
            ElementCheckResult _result = this.CheckIsWriteable();
            // The result is the writeable check combined with the non-negative check, so both must
            // pass: for example 0.0 passes and -0.5 fails on a writeable element.
            _result = (_result) && (ElementCheckResultHelper.IsValueNotNegative<double>(value));
            return _result;
        }

        /// <summary>
    /// Position of schedule table entry, has to be unique in its namespace. Relevant for ORM purpose.
    /// </summary>
        [FieldAlias("positionInTable")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [Category("Debug")]
        public int PositionInTable
        {
            get
            {
                return OpenAccessEnhancedGetpositionInTable(this);
            }
            set
            {
                ElementCheckResult _result = this.TrySetPositionInTable(value);
                BaseElement.EvaluateResultForException(_result);
            }
        }

        private void SetPositionInTable(int value)
        {
            // Same change guard as for the delay: an equal value leaves the field alone and raises
            // no notification.
            if ((OpenAccessEnhancedGetpositionInTable(this) != value))
            {
                OpenAccessEnhancedSetpositionInTable(this, value);
                this.UpdateAfterPrimitiveChange("PositionInTable", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetPositionInTable(int value)
        {
            ElementCheckResult _result = this.CheckSetPositionInTable(value);
            if (_result)
            {
                this.SetPositionInTable(value);
            }
            return _result;
        }

        public ElementCheckResult CheckSetPositionInTable(int value)
        {
            ElementCheckResult _result = this.CheckIsWriteable();
            // Zero is allowed and negative positions are rejected; this check does not test that
            // the position is unique.
            _result = (_result) && (ElementCheckResultHelper.IsValueNotNegative<int>(value));
            return _result;
        }

        /// <summary>
        /// Copies both values straight through the static setters and bypasses the check chain, so
        /// copying works even when this element is not writeable.
        /// </summary>
        private void InitializePrimitivesForCopy(ScheduleTableEntry source)
        {
            OpenAccessEnhancedSetdelay(this, OpenAccessEnhancedGetdelay(source));
            OpenAccessEnhancedSetpositionInTable(this, OpenAccessEnhancedGetpositionInTable(source));
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The values of this class are taken from the source first, and then the base class
            // updates its own part.
            this.InitializePrimitivesForCopy(((ScheduleTableEntry)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // The names given here are the field names used in FieldAlias, so generic code can
            // read and write the raw field through these delegates without any validation.
            info.AddPrimitiveScalarFieldInfo<ORDouble>("delay", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_delay), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_delay));
            info.AddPrimitiveScalarFieldInfo<int>("positionInTable", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_positionInTable), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_positionInTable));
            return info;
        }

        /// <summary>
        /// The four delegates below cast the item to ScheduleTableEntry, so they are only valid for
        /// instances of this class or its subclasses.
        /// </summary>
        private static ORDouble PrimitiveScalarFieldGetter_delay(IBaseElement item)
        {
            return OpenAccessEnhancedGetdelay(((ScheduleTableEntry)(item)));
        }

        private static void PrimitiveScalarFieldSetter_delay(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetdelay(((ScheduleTableEntry)(item)), value);
        }

        private static int PrimitiveScalarFieldGetter_positionInTable(IBaseElement item)
        {
            return OpenAccessEnhancedGetpositionInTable(((ScheduleTableEntry)(item)));
        }

        private static void PrimitiveScalarFieldSetter_positionInTable(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetpositionInTable(((ScheduleTableEntry)(item)), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetdelay(ScheduleTableEntry instance)
        {
            // The state manager is asked only when the flags are positive, a manager is attached
            // and the slot is not loaded; in every other case the backing field is read.
            if (instance.OpenAccessEnhancedFlags
                        > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
                if ((object)(_localStateManager) != null)
                {
                    // Delay is the first slot of this class; if BaseElement reports 10 slots, the
                    // delay is slot 10.
                    int _indirectionTable = (0 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount);
                    if ((!_localStateManager.isLoaded(instance, _indirectionTable)))
                    {
                        // The current field value goes in as the fallback. The value returned to
                        // the caller has its state manager cleared and its struct flags set to
                        // zero.
                        ORDouble _localTmpOpenAccessEnhancedInstance1 = ((ORDouble)(_localStateManager.getObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), _indirectionTable, instance.delay)));
                        _localTmpOpenAccessEnhancedInstance1.OpenAccessEnhancedReplaceStateManager(null);
                        _localTmpOpenAccessEnhancedInstance1.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
                        return _localTmpOpenAccessEnhancedInstance1;
                    }
                }
            }
            // The field value is returned in the same detached form, with no manager and zero
            // flags.
            ORDouble _localTmpOpenAccessEnhancedInstance2 = instance.delay;
            _localTmpOpenAccessEnhancedInstance2.OpenAccessEnhancedReplaceStateManager(null);
            _localTmpOpenAccessEnhancedInstance2.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
            return _localTmpOpenAccessEnhancedInstance2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdelay(ScheduleTableEntry instance, ORDouble value)
        {
            // With non-zero flags and an attached manager, the write goes to setObjectField with
            // the old and new value and returns without touching the field; the manager then
            // decides when the field itself is replaced.
            if (instance.OpenAccessEnhancedFlags
                        != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
                if ((object)(_localStateManager) != null)
                {
                    _localStateManager.setObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (0 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount), instance.delay, value);
                    return;
                }
            }
            // Direct write for an instance without a manager: the new value is bound to this
            // instance's manager and flags and initialized as an embedded value whose slots start
            // at offset 2.
            ORDouble _localTmpOpenAccessEnhancedInstance1 = value;
            instance.delay = _localTmpOpenAccessEnhancedInstance1;
            instance.delay.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
            instance.delay.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
            instance.delay.OpenAccessEnhancedInitEmbedded((2 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetpositionInTable(ScheduleTableEntry instance)
        {
            // Same read rule as for the delay, but the value is an int and needs no detaching.
            if (instance.OpenAccessEnhancedFlags
                        > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
                if ((object)(_localStateManager) != null)
                {
                    // The position is the second slot of this class, slot 11 when BaseElement
                    // reports 10.
                    int _indirectionTable = (1 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount);
                    if ((!_localStateManager.isLoaded(instance, _indirectionTable)))
                    {
                        return _localStateManager.getIntField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), _indirectionTable, instance.positionInTable);
                    }
                }
            }
            return instance.positionInTable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpositionInTable(ScheduleTableEntry instance, int value)
        {
            // Writes are routed through setIntField when a manager is attached and the flags are
            // non-zero; otherwise the field is written directly.
            if (instance.OpenAccessEnhancedFlags
                        != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
                if ((object)(_localStateManager) != null)
                {
                    _localStateManager.setIntField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (1 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount), instance.positionInTable, value);
                    return;
                }
            }
            instance.positionInTable = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // The absolute index is turned into a local one: 0 is delay, 1 is positionInTable, 2
            // and 3 belong to the embedded delay, and any other index is passed to BaseElement.
            switch (((index - ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount)))
            {
                case (0):
                {
                    ScheduleTableEntry _localTmpOpenAccessEnhancedInstance1 = this;
                    object _localValueOpenAccessEnhanced1 = this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    // A null replacement leaves the current delay unchanged instead of casting
                    // null.
                    if ((_localValueOpenAccessEnhanced1 == null))
                    {
                        return;
                    }
                    _localTmpOpenAccessEnhancedInstance1.delay = ((ORDouble)(_localValueOpenAccessEnhanced1));
                    // A replaced delay is bound again to this instance's manager, flags and
                    // embedded slot offset, just as a direct write is.
                    this.delay.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                    this.delay.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                    this.delay.OpenAccessEnhancedInitEmbedded((2 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount));
                    return;
                }
                case (1):
                {
                    // The position is taken directly from the manager's replacement value.
                    this.positionInTable = OpenAccessEnhancedStateManager.replacingIntField(this, index);
                    return;
                }
                // These slots belong to the delay value itself, so the request is forwarded to it
                // with the absolute index unchanged.
                case (2):
                case (3):
                {
                    this.delay.OpenAccessEnhancedReplaceField(index);
                    return;
                }
            }
            base.OpenAccessEnhancedReplaceField(index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Mirrors OpenAccessEnhancedReplaceField: the manager receives the current value of
            // the slot that was asked for.
            switch (((index - ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount)))
            {
                case (0):
                {
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.delay);
                    return;
                }
                case (1):
                {
                    this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.positionInTable);
                    return;
                }
                case (2):
                case (3):
                {
                    // Slots 2 and 3 are supplied by the embedded delay value.
                    this.delay.OpenAccessEnhancedProvideField(index);
                    return;
                }
            }
            // Indexes outside this class's four slots are answered by BaseElement.
            base.OpenAccessEnhancedProvideField(index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ScheduleTableEntry()
        {
            // The inherited count must be known before any index is computed, which is why the
            // static constructor sets it first.
            ScheduleTableEntry.OpenAccessEnhancedSlotCount = 4;
            ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            // The array holds only the two declared fields, in slot order; the two extra slots
            // come from the embedded delay.
            global::System.Reflection.FieldInfo[] _slotFields = new global::System.Reflection.FieldInfo[2];
            _slotFields[0] = typeof(global::torneTec.SystemDesk.Entities.Communication.ScheduleTableEntry).GetField("delay", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            _slotFields[1] = typeof(global::torneTec.SystemDesk.Entities.Communication.ScheduleTableEntry).GetField("positionInTable", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            global::System.Type _superType = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement);
            // The type is registered with OpenAccess together with its slot fields and BaseElement
            // as its supertype.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Communication.ScheduleTableEntry), _slotFields, _superType, null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses start their own slots after this total; for example, 10 inherited slots
            // plus 4 gives 14.
            return (4 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // ScheduleTableEntry is abstract, so both overloads return null instead of an
            // instance.
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // The base class switches the manager first, so the delay is then bound to the manager
            // that is now in place, with its embedded slot offset set again.
            base.OpenAccessEnhancedReplaceStateManager(sm);
            ScheduleTableEntry _localTmpOpenAccessEnhancedInstance1 = this;
            _localTmpOpenAccessEnhancedInstance1.delay.OpenAccessEnhancedInitEmbedded((2 + ScheduleTableEntry.OpenAccessEnhancedInheritedFieldCount));
            _localTmpOpenAccessEnhancedInstance1.delay.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            base.OpenAccessEnhancedReplaceFlags();
            // The new flags are passed on to the embedded delay so that its own reads and writes
            // follow the same state as this instance.
            this.delay.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
        }
    }
}
