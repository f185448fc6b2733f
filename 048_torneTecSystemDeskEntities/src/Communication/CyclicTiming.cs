/*
 * Models a cyclic timing element that owns two time-range children, an offset and a period, plus
 * an optional repetition count, and is stored through the ORM. A public property setter calls
 * TrySet, which runs the matching CheckSet rule and only on success calls the private Set. The
 * private Set skips unchanged values and reports a change through UpdateAfterPropertyChange or
 * UpdateAfterPrimitiveChange. The setter then passes the check result to
 * EvaluateResultForException. DeepCopy builds copies through the private copy constructor and the
 * copy protocol. CreateDomainClassInfo registers static accessors that read and write the fields
 * directly, without checks or notifications.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;


namespace torneTec.SystemDesk.Entities.Communication
{
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
    [Telerik.OpenAccess.PersistentAttribute()]
    [System.Serializable()]
    public class CyclicTiming : global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement
    {

        #region Prevent Property Duplication

        /// <summary>
        /// Optional owned child; the constructors never create it, so it stays null until it is set
        /// or copied.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities]
        private global::torneTec.SystemDesk.Entities.Communication.TimeRangeType timeOffset;

        /// <summary>
        /// Owned child that the public constructors create; the public setter rejects null, but
        /// DeletePropertyChild can still clear it.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities]
        private global::torneTec.SystemDesk.Entities.Communication.TimeRangeType timePeriod;

        /// <summary>
        /// Null means no value; a set value must pass the non-negative check in
        /// CheckSetFinalRepetitions.
        /// </summary>
        private Int32? finalRepetitions;

        #endregion

        #region Private Fields

        private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

        #endregion // Private Fields

        #region Entity Framework

        /// <summary>
        /// Clears whichever owned range is being deleted and returns true to report that it was
        /// handled here; any other child goes to the base class. The private setters skip the Check
        /// methods, so timePeriod can become null through this path.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.timeOffset)
            {
                this.SetTimeOffset(null);
                return true;
            }
            if (child == this.timePeriod)
            {
                this.SetTimePeriod(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        #endregion // Entity Framework

        #region Constructors

        /// <summary>
        /// Used by the ORM only; it does not call Initialize, so no timePeriod is created and the
        /// mapper fills the fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CyclicTiming()
        {
        }

        /// <summary>
        /// Both public constructors attach the element to its owner first and then create the
        /// default timePeriod.
        /// </summary>
        public CyclicTiming(global::torneTec.SystemDesk.Entities.Communication.TransmissionModeTiming owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        public CyclicTiming(global::torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// The order matters: the children are deep-copied first, then primitives are copied, and
        /// only then are the copied children re-owned, so they point at this copy and not at the
        /// source.
        /// </summary>
        private CyclicTiming(CyclicTiming source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            #region Copy Own Aggregations

            if (source.timeOffset != null)
            {
                // The same copyProtocol is passed down, so a child that was already copied
                // elsewhere in the graph is reused and not duplicated.
                this.timeOffset = source.timeOffset.DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.Communication.TimeRangeType;
            }
            else
            {
                this.timeOffset = null;
            }
            if (source.timePeriod != null)
            {
                this.timePeriod = source.timePeriod.DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.Communication.TimeRangeType;
            }
            else
            {
                this.timePeriod = null;
            }

            #endregion

            #region Copy Own Primitives

            this.InitializePrimitivesForCopy(source);

            #endregion

            #region Call UpdateOwner for Own Aggregates

            // Runs after both fields are assigned, so each copied child is attached to the new
            // element.
            UpdateOwnerAfterCopy(this.timeOffset);
            UpdateOwnerAfterCopy(this.timePeriod);
            #endregion
        }

        #endregion

        #region Initialization

        private void Initialize()
        {
            // The new range is created with this element as its owner.
            this.timePeriod = new global::torneTec.SystemDesk.Entities.Communication.TimeRangeType(this);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();

        }

        #endregion

        #region Properties

        [Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
        public global::torneTec.SystemDesk.Entities.Communication.TimeRangeType TimePeriod
        {
            get
            {
                return this.timePeriod;
            }
            set
            {
                // The value is written only if the check passes; the failed result is then passed
                // to EvaluateResultForException.
                ElementCheckResult checkResult = this.TrySetTimePeriod(value);
                EvaluateResultForException(checkResult);
            }
        }

        private void SetTimePeriod(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            if (this.timePeriod != value)
            {
                global::torneTec.SystemDesk.Entities.Communication.TimeRangeType old = this.timePeriod;
                this.timePeriod = value;
                // Passes both the old and new child so the change can be applied to both; an
                // owned-child change uses IncreaseCounter, while the primitive change below uses
                // DontUpdateCounter.
                this.UpdateAfterPropertyChange(old, timePeriod, "TimePeriod", SynchronizationRelevanceKind.IncreaseCounter);
            }
        }

        public ElementCheckResult TrySetTimePeriod(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            ElementCheckResult result = this.CheckSetTimePeriod(value);
            // Only a successful check leads to a write; a failed result is returned unchanged so
            // the caller can inspect it without an exception.
            if (result == true)
            {
                this.SetTimePeriod(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetTimePeriod(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // Writeability is checked first, and the not-null rule is combined into the same
            // result.
            result = result && this.IsTimePeriodNotNull(value);
            return result;
        }

        private ElementCheckResult IsTimePeriodNotNull(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            if (value == null)
            {
                // The message and the exception are built through lambdas, so they are only
                // created if the result is actually used.
                return new ElementCheckResult(() => new PropertyCannotBeSetToNullMessage("TimePeriod"), () => new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("TimePeriod")));
            }
            return ElementCheckResult.Empty;
        }

        [Category("Debug")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [global::Telerik.OpenAccess.FieldAlias("timeOffset")]
        public global::torneTec.SystemDesk.Entities.Communication.TimeRangeType TimeOffset
        {
            get
            {
                return this.timeOffset;
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetTimeOffset(value);
                EvaluateResultForException(checkResult);
            }
        }

        private void SetTimeOffset(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            if (this.timeOffset != value)
            {
                global::torneTec.SystemDesk.Entities.Communication.TimeRangeType old = this.timeOffset;
                this.timeOffset = value;
                this.UpdateAfterPropertyChange(old, timeOffset, "TimeOffset", SynchronizationRelevanceKind.IncreaseCounter);
            }
        }

        public ElementCheckResult TrySetTimeOffset(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            ElementCheckResult result = this.CheckSetTimeOffset(value);
            if (result == true)
            {
                this.SetTimeOffset(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetTimeOffset(global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            // The offset has no null rule, so null is accepted and clears the optional child
            // whenever the element is writeable.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        [Category("Debug")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [global::Telerik.OpenAccess.FieldAlias("finalRepetitions")]
        public Int32? FinalRepetitions
        {
            get
            {
                return this.finalRepetitions;
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetFinalRepetitions(value);
                EvaluateResultForException(checkResult);
            }
        }

        private void SetFinalRepetitions(Int32? value)
        {
            Int32? oldValue = this.finalRepetitions;
            // Nullable comparison: a change from null to 5, or from 5 to null, counts as a change;
            // 5 to 5 leaves the field alone and sends no notification.
            Int32? newValue = value;if (oldValue != newValue || !(oldValue == newValue))
            {
                this.finalRepetitions = value;
                this.UpdateAfterPrimitiveChange("FinalRepetitions", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetFinalRepetitions(Int32? value)
        {
            ElementCheckResult result = this.CheckSetFinalRepetitions(value);
            if (result == true)
            {
                this.SetFinalRepetitions(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetFinalRepetitions(Int32? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The sign is checked only when a value is present: null passes, 0 and 3 pass, and -1
            // fails.
            if (result == true && value.HasValue == true)
            {result = result && ElementCheckResultHelper.IsValueNotNegative(value.Value);}
            return result;
        }

        #endregion // Properties
    
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy that already exists for this element, so shared or cyclic
            // references are copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            CyclicTiming copyTarget = new CyclicTiming(this, copyProtocol);
            // The ORM initialization runs on the finished copy, after the constructor has filled
            // its fields.
            copyTarget.InitializeByORMapper();
            return copyTarget;
        }

        /// <summary>
        /// Copies only the primitive; the owned children are copied separately by the copy
        /// constructor.
        /// </summary>
        private void InitializePrimitivesForCopy(CyclicTiming source)
        {
            this.finalRepetitions = source.finalRepetitions;
        }

        /// <summary>
        /// Updates only finalRepetitions and leaves the owned children unchanged; the cast throws
        /// InvalidCastException if the source is not a CyclicTiming.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((CyclicTiming)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Meta Data

        /// <summary>
        /// Adds the three fields to the base metadata; the two ranges are registered with the
        /// owned-entities ID, which matches the attribute on their fields.
        /// </summary>
        protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            domainClassInfo.AddElementScalarFieldInfo<global::torneTec.SystemDesk.Entities.Communication.TimeRangeType>("timeOffset", ElementScalarFieldGetter_timeOffset, ElementScalarFieldSetter_timeOffset, BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddElementScalarFieldInfo<global::torneTec.SystemDesk.Entities.Communication.TimeRangeType>("timePeriod", ElementScalarFieldGetter_timePeriod, ElementScalarFieldSetter_timePeriod, BaseElement.OwnedEntitiesAttribute.ID);
            domainClassInfo.AddPrimitiveScalarFieldInfo<Int32?>("finalRepetitions", PrimitiveScalarFieldGetter_finalRepetitions, PrimitiveScalarFieldSetter_finalRepetitions);

            return domainClassInfo;
        }

        #region Field Descriptions

        /// <summary>
        /// The static accessors cast the item and touch the field directly, so they skip the write
        /// checks, the equality test and change notification.
        /// </summary>
        private static global::torneTec.SystemDesk.Entities.Communication.TimeRangeType ElementScalarFieldGetter_timeOffset(IBaseElement item)
        {
            return ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).timeOffset;
        }

        private static void ElementScalarFieldSetter_timeOffset(IBaseElement item, global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).timeOffset = value;
        }

        private static global::torneTec.SystemDesk.Entities.Communication.TimeRangeType ElementScalarFieldGetter_timePeriod(IBaseElement item)
        {
            return ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).timePeriod;
        }

        private static void ElementScalarFieldSetter_timePeriod(IBaseElement item, global::torneTec.SystemDesk.Entities.Communication.TimeRangeType value)
        {
            ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).timePeriod = value;
        }

        private static Int32? PrimitiveScalarFieldGetter_finalRepetitions(IBaseElement item)
        {
            return ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).finalRepetitions;
        }

        private static void PrimitiveScalarFieldSetter_finalRepetitions(IBaseElement item, Int32? value)
        {
            ((global::torneTec.SystemDesk.Entities.Communication.CyclicTiming)item).finalRepetitions = value;
        }

        #endregion

        #endregion

    }

}
