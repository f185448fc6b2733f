/*
 * Defines part of FlexrayClusterValue: a group of integer and nullable-double cluster parameters
 * that all follow one chain of calls. A property setter calls TrySet…. TrySet… calls CheckSet…,
 * which requires CheckIsWriteable to pass before it merges in a per-property value rule. Only when
 * that result evaluates true in the if does the private Set… write the backing field. Set… ignores
 * equal values; otherwise it stores the value and calls UpdateAfterPrimitiveChange with the
 * property name and DontUpdateCounter. Nullable doubles are kept as ORDouble and are range-checked
 * only when present.
 */
using torneTec.SystemDesk.Core;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Topology
{
    public sealed partial class FlexrayClusterValue : CommunicationClusterValue
    {

        /// <summary>
        /// Reports whether a minislot count could be written, without changing any state. It uses
        /// the same writeability-then-value sequence as the CheckSet… methods below, so a caller
        /// can validate input before committing it.
        /// </summary>
        public ElementCheckResult CheckSetNumberOfMinislots(int value)
        {
            var result = CheckIsWriteable();
            // The value rule runs only when the writeability check did not come back false. On a
            // read-only element the returned result therefore holds only the writeability outcome.
            if (!result.IsFalse())
            {
                // ElementCheckResult's & operator merges the writeability outcome with the
                // value-rule outcome into the single result handed back to the caller.
                result = result
                    & (IsNumberOfMinislotsValid(value));
            }
            return result;
        }

        /// <summary>
        /// The only rule for the minislot count is ElementCheckResultHelper.IsValueNotNegative. No
        /// upper bound or relation to other cluster fields is checked here.
        /// </summary>
        private ElementCheckResult IsNumberOfMinislotsValid(int value)
        {
            ElementCheckResult result;

            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        /// <summary>
        /// Category comes from System.ComponentModel and groups the property under "Debug" in
        /// property grids. FieldAlias ties the property to the persisted field numberOfStaticSlots
        /// for Telerik OpenAccess.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("numberOfStaticSlots")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int NumberOfStaticSlots
        {
            get
            {
                // The getter reads the backing field directly and performs no check.
                return this.numberOfStaticSlots;
            }
            set
            {
                // Assignment goes through TrySetNumberOfStaticSlots, so a plain property set obeys
                // the same writeability and non-negative rules as an explicit try. The outcome is
                // then handed to BaseElement.EvaluateResultForException, because a setter cannot
                // return it.
                var r = TrySetNumberOfStaticSlots(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetNumberOfStaticSlots(int value)
        {
            // The equality guard makes a repeated value a no-op. For example, setting 12 when the
            // count is already 12 neither writes the field nor calls UpdateAfterPrimitiveChange.
            if (NumberOfStaticSlots != value)
            {
                numberOfStaticSlots = value;
                // The property name is passed as a literal string. Renaming the property leaves
                // this string unchanged unless it is edited as well.
                UpdateAfterPrimitiveChange("NumberOfStaticSlots", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Callers that want no exception path use this method. It writes only when the check
        /// passes and returns the same result either way, so a refused write still tells the caller
        /// why.
        /// </summary>
        public ElementCheckResult TrySetNumberOfStaticSlots(int value)
        {
            var result = CheckSetNumberOfStaticSlots(value);
            // The ElementCheckResult is used directly as an if condition. The private setter runs
            // only when the result evaluates true.
            if (result)
            {
                SetNumberOfStaticSlots(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetNumberOfStaticSlots(int value)
        {
            // Writeability is always checked first for every property in this file.
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsNumberOfStaticSlotsValid(value));
            }
            return result;
        }

        private ElementCheckResult IsNumberOfStaticSlotsValid(int value)
        {
            ElementCheckResult result;

            // Static slot counts must pass the non-negative helper; that is the only constraint
            // applied.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("offsetCorrectionMax")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public double? OffsetCorrectionMax
        {
            get
            {
                // The stored null is represented as an ORDouble converted from a null double?. The
                // getter compares against that form, returns C# null for it, and otherwise casts
                // the stored ORDouble back to double?.
                if (this.offsetCorrectionMax != (ORDouble)(double?)null)
                {
                    return (double?)this.offsetCorrectionMax;
                }
                return null;
            }
            set
            {
                var r = TrySetOffsetCorrectionMax(value);
                // Validation and any failure handling follow the same route as the integer
                // properties.
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetOffsetCorrectionMax(double? value)
        {
            // This is a nullable comparison. Null against null counts as equal, so clearing an
            // already empty value triggers no update, while null against 2.5 counts as a change.
            if ((OffsetCorrectionMax != value))
            {
                // The value is converted into ORDouble for storage, which is the type the getter
                // unwraps again.
                offsetCorrectionMax = (ORDouble)value;
                UpdateAfterPrimitiveChange("OffsetCorrectionMax", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetOffsetCorrectionMax(double? value)
        {
            var result = CheckSetOffsetCorrectionMax(value);
            // A null value passes because IsOffsetCorrectionMaxValid returns
            // ElementCheckResult.Empty for it. Whether null is written still depends on how Empty
            // evaluates in this if.
            if (result)
            {
                SetOffsetCorrectionMax(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetOffsetCorrectionMax(double? value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsOffsetCorrectionMaxValid(value));
            }
            return result;
        }

        private ElementCheckResult IsOffsetCorrectionMaxValid(double? value)
        {
            ElementCheckResult result;

            // Only a present value is range-checked. It must first pass the NaN/infinity helper,
            // and the non-negative helper runs only if that first result is not false. A NaN
            // therefore reports just the NaN/infinity outcome, while a finite -1.5 reaches and
            // fails the second check.
            if (((value.HasValue == true))) {
                result = ElementCheckResultHelper.IsValueNotNaNOrInfinity(value.Value);
                if (!result.IsFalse())
                {
                    result = result
                        & (ElementCheckResultHelper.IsValueNotNegative(value.Value));
                }
                return result;
            }
            else
            {
                // A missing value yields ElementCheckResult.Empty, so clearing this optional
                // parameter is governed only by the writeability check.
                return ElementCheckResult.Empty;
            }
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("offsetCorrectionStart")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int OffsetCorrectionStart
        {
            get
            {
                // The getter has no check and reads the field as stored.
                return this.offsetCorrectionStart;
            }
            set
            {
                // The offset correction start is set through the same try-and-evaluate path as the
                // other integer parameters.
                var r = TrySetOffsetCorrectionStart(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetOffsetCorrectionStart(int value)
        {
            // An equal value writes nothing and sends no change notification.
            if (OffsetCorrectionStart != value)
            {
                offsetCorrectionStart = value;
                UpdateAfterPrimitiveChange("OffsetCorrectionStart", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetOffsetCorrectionStart(int value)
        {
            // The returned result is identical whether or not the write happened.
            var result = CheckSetOffsetCorrectionStart(value);
            if (result)
            {
                SetOffsetCorrectionStart(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetOffsetCorrectionStart(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsOffsetCorrectionStartValid(value));
            }
            return result;
        }

        private ElementCheckResult IsOffsetCorrectionStartValid(int value)
        {
            ElementCheckResult result;

            // The rule is non-negative only; this setter does not compare the value with
            // OffsetCorrectionMax or any other field.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("payloadLengthStatic")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int PayloadLengthStatic
        {
            get
            {
                return this.payloadLengthStatic;
            }
            set
            {
                // The static payload length is validated through TrySetPayloadLengthStatic before
                // any write.
                var r = TrySetPayloadLengthStatic(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetPayloadLengthStatic(int value)
        {
            // The guard keeps redundant sets from calling UpdateAfterPrimitiveChange.
            if (PayloadLengthStatic != value)
            {
                payloadLengthStatic = value;
                UpdateAfterPrimitiveChange("PayloadLengthStatic", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetPayloadLengthStatic(int value)
        {
            var result = CheckSetPayloadLengthStatic(value);
            if (result)
            {
                SetPayloadLengthStatic(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetPayloadLengthStatic(int value)
        {
            // A non-writeable element skips the payload length rule entirely.
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsPayloadLengthStaticValid(value));
            }
            return result;
        }

        private ElementCheckResult IsPayloadLengthStaticValid(int value)
        {
            ElementCheckResult result;

            // The only constraint on the static payload length is the non-negative helper.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("sampleClockPeriod")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public double? SampleClockPeriod
        {
            get
            {
                // The stored null form is translated back to C# null, just as in
                // OffsetCorrectionMax.
                if (this.sampleClockPeriod != (ORDouble)(double?)null)
                {
                    return (double?)this.sampleClockPeriod;
                }
                return null;
            }
            set
            {
                // A nullable clock period still passes through the full check chain, including for
                // null.
                var r = TrySetSampleClockPeriod(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetSampleClockPeriod(double? value)
        {
            // Comparing double? values lifts the comparison over null, so two nulls count as
            // unchanged and no update fires.
            if ((SampleClockPeriod != value))
            {
                // The nullable value is wrapped as ORDouble before storage.
                sampleClockPeriod = (ORDouble)value;
                UpdateAfterPrimitiveChange("SampleClockPeriod", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetSampleClockPeriod(double? value)
        {
            var result = CheckSetSampleClockPeriod(value);
            if (result)
            {
                // The write happens only when the combined check evaluates true.
                SetSampleClockPeriod(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetSampleClockPeriod(double? value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsSampleClockPeriodValid(value));
            }
            return result;
        }

        private ElementCheckResult IsSampleClockPeriodValid(double? value)
        {
            ElementCheckResult result;

            // The same two-stage numeric rule as OffsetCorrectionMax applies here. A present
            // period must be finite and not NaN, and then not negative; null skips both stages.
            if (((value.HasValue == true))) {
                result = ElementCheckResultHelper.IsValueNotNaNOrInfinity(value.Value);
                if (!result.IsFalse())
                {
                    result = result
                        & (ElementCheckResultHelper.IsValueNotNegative(value.Value));
                }
                return result;
            }
            else
            {
                // Null returns Empty, so whether the period may be cleared depends only on
                // writeability.
                return ElementCheckResult.Empty;
            }
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("staticSlotDuration")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int StaticSlotDuration
        {
            get
            {
                return this.staticSlotDuration;
            }
            set
            {
                // The static slot duration follows the same try-then-evaluate path as the other
                // parameters.
                var r = TrySetStaticSlotDuration(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetStaticSlotDuration(int value)
        {
            // An unchanged duration is not rewritten and not reported.
            if (StaticSlotDuration != value)
            {
                staticSlotDuration = value;
                UpdateAfterPrimitiveChange("StaticSlotDuration", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetStaticSlotDuration(int value)
        {
            var result = CheckSetStaticSlotDuration(value);
            if (result)
            {
                SetStaticSlotDuration(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetStaticSlotDuration(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsStaticSlotDurationValid(value));
            }
            return result;
        }

        private ElementCheckResult IsStaticSlotDurationValid(int value)
        {
            ElementCheckResult result;

            // The duration is checked only for being non-negative, with no upper limit.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("symbolWindow")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int SymbolWindow
        {
            get
            {
                return this.symbolWindow;
            }
            set
            {
                // The symbol window goes through TrySetSymbolWindow, so the property and the try
                // method cannot disagree on the rules.
                var r = TrySetSymbolWindow(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetSymbolWindow(int value)
        {
            // The equality guard avoids redundant notifications for the symbol window.
            if (SymbolWindow != value)
            {
                symbolWindow = value;
                UpdateAfterPrimitiveChange("SymbolWindow", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetSymbolWindow(int value)
        {
            var result = CheckSetSymbolWindow(value);
            if (result)
            {
                SetSymbolWindow(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetSymbolWindow(int value)
        {
            // If the element is read-only, the value rule is not evaluated.
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsSymbolWindowValid(value));
            }
            return result;
        }

        private ElementCheckResult IsSymbolWindowValid(int value)
        {
            ElementCheckResult result;

            // The non-negative helper is the only rule applied to the symbol window.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("syncNodeMax")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int SyncNodeMax
        {
            get
            {
                return this.syncNodeMax;
            }
            set
            {
                // The maximum sync node count uses the same validation chain as the other integer
                // parameters.
                var r = TrySetSyncNodeMax(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetSyncNodeMax(int value)
        {
            // Setting the current count again changes nothing and raises no update.
            if (SyncNodeMax != value)
            {
                syncNodeMax = value;
                UpdateAfterPrimitiveChange("SyncNodeMax", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetSyncNodeMax(int value)
        {
            var result = CheckSetSyncNodeMax(value);
            if (result)
            {
                SetSyncNodeMax(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetSyncNodeMax(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsSyncNodeMaxValid(value));
            }
            return result;
        }

        private ElementCheckResult IsSyncNodeMaxValid(int value)
        {
            ElementCheckResult result;

            // The count only has to be non-negative; this method does not relate it to any node
            // collection.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("transmissionStartSequenceDuration")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int TransmissionStartSequenceDuration
        {
            get
            {
                return this.transmissionStartSequenceDuration;
            }
            set
            {
                // The transmission start sequence duration is validated through its TrySet method
                // before the field changes.
                var r = TrySetTransmissionStartSequenceDuration(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetTransmissionStartSequenceDuration(int value)
        {
            // The guard stops identical assignments from calling UpdateAfterPrimitiveChange.
            if (TransmissionStartSequenceDuration != value)
            {
                transmissionStartSequenceDuration = value;
                UpdateAfterPrimitiveChange("TransmissionStartSequenceDuration", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetTransmissionStartSequenceDuration(int value)
        {
            var result = CheckSetTransmissionStartSequenceDuration(value);
            if (result)
            {
                SetTransmissionStartSequenceDuration(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetTransmissionStartSequenceDuration(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsTransmissionStartSequenceDurationValid(value));
            }
            return result;
        }

        private ElementCheckResult IsTransmissionStartSequenceDurationValid(int value)
        {
            ElementCheckResult result;

            // A single non-negative check is the whole rule for this duration.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("wakeUpSymbolRxIdle")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int WakeUpSymbolRxIdle
        {
            get
            {
                return this.wakeUpSymbolRxIdle;
            }
            set
            {
                // The wake-up idle parameter follows the shared try-and-evaluate path.
                var r = TrySetWakeUpSymbolRxIdle(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetWakeUpSymbolRxIdle(int value)
        {
            // A redundant set is skipped, so no change event is raised.
            if (WakeUpSymbolRxIdle != value)
            {
                wakeUpSymbolRxIdle = value;
                UpdateAfterPrimitiveChange("WakeUpSymbolRxIdle", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetWakeUpSymbolRxIdle(int value)
        {
            var result = CheckSetWakeUpSymbolRxIdle(value);
            if (result)
            {
                SetWakeUpSymbolRxIdle(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetWakeUpSymbolRxIdle(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsWakeUpSymbolRxIdleValid(value));
            }
            return result;
        }

        private ElementCheckResult IsWakeUpSymbolRxIdleValid(int value)
        {
            ElementCheckResult result;

            // The idle value only has to be non-negative.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("wakeUpSymbolRxLow")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int WakeUpSymbolRxLow
        {
            get
            {
                return this.wakeUpSymbolRxLow;
            }
            set
            {
                // The wake-up low parameter follows the same property-to-TrySet chain.
                var r = TrySetWakeUpSymbolRxLow(value);
                BaseElement.EvaluateResultForException(r);
            }
        }

        private void SetWakeUpSymbolRxLow(int value)
        {
            // Equal values are ignored, which avoids extra UpdateAfterPrimitiveChange calls.
            if (WakeUpSymbolRxLow != value)
            {
                wakeUpSymbolRxLow = value;
                UpdateAfterPrimitiveChange("WakeUpSymbolRxLow", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetWakeUpSymbolRxLow(int value)
        {
            var result = CheckSetWakeUpSymbolRxLow(value);
            if (result)
            {
                SetWakeUpSymbolRxLow(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetWakeUpSymbolRxLow(int value)
        {
            var result = CheckIsWriteable();
            if (!result.IsFalse())
            {
                result = result
                    & (IsWakeUpSymbolRxLowValid(value));
            }
            return result;
        }

        private ElementCheckResult IsWakeUpSymbolRxLowValid(int value)
        {
            ElementCheckResult result;

            // The only constraint on the low value is the non-negative helper.
            result = ElementCheckResultHelper.IsValueNotNegative(value);
            return result;
        }

        /// <summary>
        /// The wake-up window is a persisted Debug-category integer whose getter reads the backing
        /// field without checks.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("wakeUpSymbolRxWindow")]
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int WakeUpSymbolRxWindow
        {
            get
            {
                return this.wakeUpSymbolRxWindow;
            }
            set
            {
                // The setter passes the value to TrySetWakeUpSymbolRxWindow and gives its result
                // to BaseElement.EvaluateResultForException, in the same way as every other
                // property here.
                var r = TrySetWakeUpSymbolRxWindow(value);
                BaseElement.EvaluateResultForException(r);
            }
        }
    }
}
