/*
 * Holds FlexRay cluster parameters as private fields and exposes each through a property whose
 * getter returns the field and whose setter validates before writing. A setter calls TrySetX,
 * which asks CheckSetX for a result, calls SetX only when that result converts to true, and
 * returns the result. BaseElement.EvaluateResultForException then receives that result. CheckSetX
 * joins the shared writeability check with a per-property rule, most of them a non-negative test.
 * CasRxLowMin and CasRxLowMax are checked against each other, so the order in which the two are
 * set matters.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using System;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
    [StandardIcon(typeof(TopologyResources), "_021829_16")]
    public sealed partial class FlexrayClusterValue
        : CommunicationClusterValue
    {
        #region Constants

        private const int maximumNumberOfChannelsForFlexray = 2;

        #endregion

        #region Fields

        private int actionPointOffset;
        /// <summary>
        /// Double-valued parameters are stored as ORDouble and cast back to double in the getters,
        /// so comparisons in the Set methods are made on the ORDouble form.
        /// </summary>
        private ORDouble bit;
        /// <summary>
        /// Null is a permitted state for this field, and its validator skips the range test when no
        /// value is present.
        /// </summary>
        private Nullable<int> busGuardianEnablePart;
        /// <summary>
        /// Together with casRxLowMin, this field must satisfy min &lt;= max; each of the two
        /// validators enforces this against the other field's current value.
        /// </summary>
        private int casRxLowMax;
        private int casRxLowMin;
        private int coldStartAttempts;
        private ORDouble cycle;
        private int dynamicSlotIdlePhase;
        private int listenNoise;
        private int macroInitialOffset;
        private int macroPerCycle;
        private ORDouble macroTickDuration;
        private ORDouble maxInitialisationError;
        private ORDouble maxPropagationDelay;
        private int maxWithoutClockCorrectionFatal;
        private int maxWithoutClockCorrectionPassive;
        private int minislotActionPointOffset;
        private int minislotDuration;
        private ORDouble minPropagationDelay;
        private int networkIdleTime;
        private int numberOfCycles;
        private int numberOfMinislots;
        private int numberOfStaticSlots;
        private ORDouble offsetCorrectionMax;
        private int offsetCorrectionStart;
        private int payloadLengthStatic;
        private ORDouble sampleClockPeriod;
        private int staticSlotDuration;
        private int symbolWindow;
        private int syncNodeMax;
        private int transmissionStartSequenceDuration;
        private int wakeUpSymbolRxIdle;
        private int wakeUpSymbolRxLow;
        private int wakeUpSymbolRxWindow;
        private int wakeUpSymbolTxIdle;
        private int wakeUpSymbolTxLow;

        #endregion

        #region Properties

        /// <summary>
        /// Category("Debug") groups this property under Debug in property grids that read
        /// System.ComponentModel attributes. The other properties below use the same attribute set.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("actionPointOffset")]
        [UncheckedGetter]
        public int ActionPointOffset
        {
            get
            {
                return this.actionPointOffset;
            }
            set
            {
                // The result is evaluated even on success, and any failure surfaces from
                // EvaluateResultForException; callers that want no exception should call
                // TrySetActionPointOffset directly and inspect the result.
                ElementCheckResult checkResult = this.TrySetActionPointOffset(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("bit")]
        [UncheckedGetter]
        public double Bit
        {
            get
            {
                // The explicit cast converts the stored ORDouble to double on every read.
                return (double)this.bit;
            }
            set
            {
                // A NaN, infinite or negative value fails in CheckSetBit, so the stored value
                // stays unchanged.
                ElementCheckResult checkResult = this.TrySetBit(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("busGuardianEnablePart")]
        [UncheckedGetter]
        public Nullable<int> BusGuardianEnablePart
        {
            get
            {
                return this.busGuardianEnablePart;
            }
            set
            {
                // Assigning null passes validation, as long as the element is writeable, and
                // clears the stored value.
                ElementCheckResult checkResult = this.TrySetBusGuardianEnablePart(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("casRxLowMax")]
        [UncheckedGetter]
        public int CasRxLowMax
        {
            get
            {
                return this.casRxLowMax;
            }
            set
            {
                // This fails if the new maximum is below the current CasRxLowMin. For example,
                // with min 5, assigning 3 is rejected and the field stays at its old value.
                ElementCheckResult checkResult = this.TrySetCasRxLowMax(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("casRxLowMin")]
        [UncheckedGetter]
        public int CasRxLowMin
        {
            get
            {
                return this.casRxLowMin;
            }
            set
            {
                // This fails if the new minimum is above the current CasRxLowMax. To move the
                // range from 5..10 up to 20..30, set CasRxLowMax to 30 first. Setting CasRxLowMin
                // to 20 first is rejected because 20 > 10.
                ElementCheckResult checkResult = this.TrySetCasRxLowMin(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("coldStartAttempts")]
        [UncheckedGetter]
        public int ColdStartAttempts
        {
            get
            {
                return this.coldStartAttempts;
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetColdStartAttempts(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("cycle")]
        [UncheckedGetter]
        public double Cycle
        {
            get
            {
                return (double)this.cycle;
            }
            set
            {
                // Validation for Cycle matches Bit: the value must be finite and not negative.
                ElementCheckResult checkResult = this.TrySetCycle(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("dynamicSlotIdlePhase")]
        [UncheckedGetter]
        public int DynamicSlotIdlePhase
        {
            get
            {
                return this.dynamicSlotIdlePhase;
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetDynamicSlotIdlePhase(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("listenNoise")]
        [UncheckedGetter]
        public int ListenNoise
        {
            get
            {
                return this.listenNoise;
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetListenNoise(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("macroInitialOffset")]
        [UncheckedGetter]
        public int MacroInitialOffset
        {
            get
            {
                return this.macroInitialOffset;
            }
            set
            {
                // The value must be zero or greater; the setter path is the same as for the other
                // integer parameters.
                ElementCheckResult checkResult = this.TrySetMacroInitialOffset(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The inequality guard means assigning the current value neither writes nor calls
        /// UpdateAfterPrimitiveChange. The name string passed must match the public property name
        /// so that change handling refers to the right property.
        /// </summary>
        private void SetActionPointOffset(int value)
        {
            if (this.actionPointOffset != value)
            {
                this.actionPointOffset = value;
                // DontUpdateCounter is passed for every parameter in this class, so none of these
                // edits is marked as synchronization-relevant through that counter.
                this.UpdateAfterPrimitiveChange("ActionPointOffset", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// The check result is returned whether or not the value was stored, so a caller can read
        /// the failure without an exception being thrown.
        /// </summary>
        public ElementCheckResult TrySetActionPointOffset(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetActionPointOffset(value);
            // The explicit bool conversion is what decides whether the write happens; the result
            // object itself is passed back unchanged.
            if ((bool)elementCheckResult)
            {
                this.SetActionPointOffset(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetActionPointOffset(int value)
        {
            // && on ElementCheckResult short-circuits: if the element is not writeable, that
            // failure is returned and IsActionPointOffsetValid is never evaluated.
            return this.CheckIsWriteable() && this.IsActionPointOffsetValid(value);
        }

        private ElementCheckResult IsActionPointOffsetValid(int value)
        {
            // Zero is accepted; only negative values fail.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        private void SetBit(double value)
        {
            // The incoming double is converted to ORDouble before the comparison, so equality is
            // judged in the stored representation.
            if (this.bit != (ORDouble)value)
            {
                this.bit = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Bit", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetBit(double value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetBit(value);
            if ((bool)elementCheckResult)
            {
                this.SetBit(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetBit(double value)
        {
            return this.CheckIsWriteable() && this.IsBitValid(value);
        }

        private ElementCheckResult IsBitValid(double value)
        {
            // The finiteness test runs first, so NaN and both infinities are rejected before the
            // sign check. For example, negative infinity fails on the first test, while -0.5 fails
            // on the second.
            return ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        private void SetBusGuardianEnablePart(Nullable<int> value)
        {
            if (this.busGuardianEnablePart != value)
            {
                this.busGuardianEnablePart = value;
                this.UpdateAfterPrimitiveChange("BusGuardianEnablePart", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetBusGuardianEnablePart(Nullable<int> value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetBusGuardianEnablePart(value);
            if ((bool)elementCheckResult)
            {
                this.SetBusGuardianEnablePart(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetBusGuardianEnablePart(Nullable<int> value)
        {
            return this.CheckIsWriteable() && this.IsBusGuardianEnablePartValid(value);
        }

        private ElementCheckResult IsBusGuardianEnablePartValid(Nullable<int> value)
        {
            // A null value has nothing to range-check. Any value that is present must be zero or
            // greater.
            if (value.HasValue)
            {
                return ElementCheckResultHelper.IsValueNotNegative<int>(value.Value);
            }
            // Empty is also the seed the CAS validators combine with &&, so returning it here
            // leaves null to pass.
            return ElementCheckResult.Empty;
        }

        private void SetCasRxLowMax(int value)
        {
            if (this.casRxLowMax != value)
            {
                this.casRxLowMax = value;
                this.UpdateAfterPrimitiveChange("CasRxLowMax", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetCasRxLowMax(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetCasRxLowMax(value);
            if ((bool)elementCheckResult)
            {
                this.SetCasRxLowMax(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetCasRxLowMax(int value)
        {
            return this.CheckIsWriteable() && this.IsCasRxLowMaxValid(value);
        }

        /// <summary>
        /// Two steps run in order. First the value must be non-negative, and then it is compared
        /// with the current minimum. A negative value is reported by the first step alone.
        /// </summary>
        private ElementCheckResult IsCasRxLowMaxValid(int value)
        {
            // The expression starts from ElementCheckResult.Empty and chains the non-negative test
            // with &&.
            ElementCheckResult elementCheckResult = ElementCheckResult.Empty
                && ElementCheckResultHelper.IsValueNotNegative<int>(value);
            // The comparison is strict, so a maximum equal to the minimum is accepted (min 7, max
            // 7 passes). The property CasRxLowMin is read here, which returns the stored field.
            if ((bool)elementCheckResult && value < this.CasRxLowMin)
            {
                // The message and exception are supplied as factories, so neither is built unless
                // a consumer of the result asks for it.
                elementCheckResult = new ElementCheckResult(() => {
                    return new FRCASMinMaxComparisonFailedMessage();
                }, () => {
                    // The same message type is used for both directions of the min/max conflict,
                    // so the failure does not say which of the two bounds was being set.
                    return new FRCASMinMaxComparisonFailedException(new FRCASMinMaxComparisonFailedMessage());
                });
            }
            return elementCheckResult;
        }

        /// <summary>
        /// The cross-field rule is checked only in IsCasRxLowMinValid; this method writes whatever
        /// it is given.
        /// </summary>
        private void SetCasRxLowMin(int value)
        {
            if (this.casRxLowMin != value)
            {
                this.casRxLowMin = value;
                this.UpdateAfterPrimitiveChange("CasRxLowMin", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetCasRxLowMin(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetCasRxLowMin(value);
            if ((bool)elementCheckResult)
            {
                this.SetCasRxLowMin(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetCasRxLowMin(int value)
        {
            return this.CheckIsWriteable() && this.IsCasRxLowMinValid(value);
        }

        /// <summary>
        /// This mirrors IsCasRxLowMaxValid, with the comparison reversed. The value must be
        /// non-negative, and it must not exceed the current maximum.
        /// </summary>
        private ElementCheckResult IsCasRxLowMinValid(int value)
        {
            ElementCheckResult elementCheckResult = ElementCheckResult.Empty
                && ElementCheckResultHelper.IsValueNotNegative<int>(value);
            // The comparison is strict, so a minimum equal to the maximum passes. For example,
            // with max 10, the value 10 is accepted and 11 is rejected.
            if ((bool)elementCheckResult && value > this.CasRxLowMax)
            {
                elementCheckResult = new ElementCheckResult(() => {
                    return new FRCASMinMaxComparisonFailedMessage();
                }, () => {
                    // The exception wraps a fresh message instance, separate from the one created
                    // by the message factory.
                    return new FRCASMinMaxComparisonFailedException(new FRCASMinMaxComparisonFailedMessage());
                });
            }
            return elementCheckResult;
        }

        /// <summary>
        /// Like the other Set methods, this writes and raises the change only when the value
        /// actually differs.
        /// </summary>
        private void SetColdStartAttempts(int value)
        {
            if (this.coldStartAttempts != value)
            {
                this.coldStartAttempts = value;
                this.UpdateAfterPrimitiveChange("ColdStartAttempts", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetColdStartAttempts(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetColdStartAttempts(value);
            if ((bool)elementCheckResult)
            {
                this.SetColdStartAttempts(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetColdStartAttempts(int value)
        {
            return this.CheckIsWriteable() && this.IsColdStartAttemptsValid(value);
        }

        /// <summary>
        /// A value of zero passes; only negative values are refused.
        /// </summary>
        private ElementCheckResult IsColdStartAttemptsValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        private void SetCycle(double value)
        {
            // As with Bit, the comparison happens after conversion to ORDouble.
            if (this.cycle != (ORDouble)value)
            {
                this.cycle = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("Cycle", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetCycle(double value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetCycle(value);
            if ((bool)elementCheckResult)
            {
                this.SetCycle(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetCycle(double value)
        {
            return this.CheckIsWriteable() && this.IsCycleValid(value);
        }

        /// <summary>
        /// The value must be finite and at least zero. A value of zero passes.
        /// </summary>
        private ElementCheckResult IsCycleValid(double value)
        {
            return ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        private void SetDynamicSlotIdlePhase(int value)
        {
            if (this.dynamicSlotIdlePhase != value)
            {
                this.dynamicSlotIdlePhase = value;
                this.UpdateAfterPrimitiveChange("DynamicSlotIdlePhase", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetDynamicSlotIdlePhase(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetDynamicSlotIdlePhase(value);
            if ((bool)elementCheckResult)
            {
                this.SetDynamicSlotIdlePhase(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetDynamicSlotIdlePhase(int value)
        {
            return this.CheckIsWriteable() && this.IsDynamicSlotIdlePhaseValid(value);
        }

        /// <summary>
        /// The only rule is non-negativity; there is no relation to any other field.
        /// </summary>
        private ElementCheckResult IsDynamicSlotIdlePhaseValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        private void SetListenNoise(int value)
        {
            if (this.listenNoise != value)
            {
                this.listenNoise = value;
                this.UpdateAfterPrimitiveChange("ListenNoise", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetListenNoise(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetListenNoise(value);
            if ((bool)elementCheckResult)
            {
                this.SetListenNoise(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetListenNoise(int value)
        {
            return this.CheckIsWriteable() && this.IsListenNoiseValid(value);
        }

        /// <summary>
        /// The only rule is non-negativity, so values such as 0 or int.MaxValue are accepted.
        /// </summary>
        private ElementCheckResult IsListenNoiseValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        private void SetMacroInitialOffset(int value)
        {
            if (this.macroInitialOffset != value)
            {
                this.macroInitialOffset = value;
                this.UpdateAfterPrimitiveChange("MacroInitialOffset", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// TrySetMacroInitialOffset follows the same check-then-set sequence as every other TrySet
        /// method here. The result is returned to the caller even when the write is skipped.
        /// </summary>
        public ElementCheckResult TrySetMacroInitialOffset(int value)
        {
            ElementCheckResult elementCheckResult = this.CheckSetMacroInitialOffset(value);
            if ((bool)elementCheckResult)
            {
                this.SetMacroInitialOffset(value);
            }
            return elementCheckResult;
        }

        public ElementCheckResult CheckSetMacroInitialOffset(int value)
        {
            return this.CheckIsWriteable() && this.IsMacroInitialOffsetValid(value);
        }

        /// <summary>
        /// The value must be zero or greater; there is no upper bound and no relation to other
        /// parameters.
        /// </summary>
        private ElementCheckResult IsMacroInitialOffsetValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        #endregion
    }
}
