/*
 * Stores and validates debug-time timing settings for one controller, where every value lives in a
 * field reached through OpenAccessEnhancedGet/OpenAccessEnhancedSet helpers. Each property follows
 * the same chain: the public setter calls TrySetX, TrySetX asks CheckSetX, CheckSetX requires
 * CheckIsWriteable plus a per-value rule, and only a passing result reaches the private SetX. SetX
 * writes only when the stored value differs and then reports the change through
 * UpdateAfterPrimitiveChange with DontUpdateCounter. Callers who want no exception use TrySetX or
 * CheckSetX and read the returned ElementCheckResult; the property setter instead turns a failing
 * result into an exception through BaseElement.EvaluateResultForException.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    public sealed partial class FlexrayCommunicationControllerValue : CommunicationControllerValue, PersistenceCapable
    {
        /// <summary>
        /// Runs the check first and calls SetKeySlotUsedForSync only when it passes, so a refused
        /// value leaves the stored flag untouched; the check result is returned either way so the
        /// caller can see why a write was skipped.
        /// </summary>
        public ElementCheckResult TrySetKeySlotUsedForSync(bool value)
        {
            ElementCheckResult result = this.CheckSetKeySlotUsedForSync(value);
            // The explicit bool conversion is what decides whether the write happens; any failing
            // result skips it.
            if ((bool) result)
            {
                this.SetKeySlotUsedForSync(value);
            }
            return result;
        }

        /// <summary>
        /// A bool has no range to enforce, so only writeability is tested here, unlike the numeric
        /// checks further down, which also apply a value rule.
        /// </summary>
        public ElementCheckResult CheckSetKeySlotUsedForSync(bool value)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// FieldAlias gives the lower-case field name that matches the suffix of the
        /// OpenAccessEnhanced helpers used by this property.
        /// </summary>
        [Category("Debug"), UncheckedGetter, FieldAlias("latestTX"), PropertyChangedEvent]
        public int LatestTX
        {
            get
            {
                // The getter reads the stored field directly and runs no check.
                return OpenAccessEnhancedGetlatestTX(this);
            }
            set
            {
                // Goes through TrySetLatestTX rather than SetLatestTX so that the writeability and
                // range checks run on every assignment made through the property.
                ElementCheckResult result = this.TrySetLatestTX(value);
                // Turns a failing check into an exception; on success nothing is raised and the
                // value has already been written by TrySetLatestTX.
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Private so that no caller can write without the check; only TrySetLatestTX reaches it.
        /// </summary>
        private void SetLatestTX(int value)
        {
            // Writing the same value again is a no-op, so no change update is produced when
            // nothing actually changed.
            if (OpenAccessEnhancedGetlatestTX(this) != value)
            {
                OpenAccessEnhancedSetlatestTX(this, value);
                // Runs only after the new value is stored, so anything reacting to the update
                // reads the new value; DontUpdateCounter is passed for every setter in this class.
                this.UpdateAfterPrimitiveChange("LatestTX", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetLatestTX(int value)
        {
            ElementCheckResult result = this.CheckSetLatestTX(value);
            if ((bool) result)
            {
                this.SetLatestTX(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetLatestTX(int value)
        {
            // Both the writeability check and the value rule must pass; a non-negative value is
            // still refused on an element that is not writeable.
            return this.CheckIsWriteable() && this.IsLatestTXValid(value);
        }

        private ElementCheckResult IsLatestTXValid(int value)
        {
            // Zero passes and negatives fail: 0 is accepted, -1 is refused before SetLatestTX is
            // reached.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [Category("Debug"), FieldAlias("listenTimeout"), PropertyChangedEvent, UncheckedGetter]
        public int ListenTimeout
        {
            get
            {
                return OpenAccessEnhancedGetlistenTimeout(this);
            }
            set
            {
                // Same pattern as LatestTX: assigning -5 makes the check fail, the stored timeout
                // is unchanged, and the exception comes from EvaluateResultForException.
                ElementCheckResult result = this.TrySetListenTimeout(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetListenTimeout(int value)
        {
            // Comparing before writing means re-assigning the current timeout triggers no
            // UpdateAfterPrimitiveChange.
            if (OpenAccessEnhancedGetlistenTimeout(this) != value)
            {
                OpenAccessEnhancedSetlistenTimeout(this, value);
                this.UpdateAfterPrimitiveChange("ListenTimeout", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetListenTimeout(int value)
        {
            ElementCheckResult result = this.CheckSetListenTimeout(value);
            if ((bool) result)
            {
                this.SetListenTimeout(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetListenTimeout(int value)
        {
            // CheckSetListenTimeout can be called on its own to test a value without changing
            // anything.
            return this.CheckIsWriteable() && this.IsListenTimeoutValid(value);
        }

        private ElementCheckResult IsListenTimeoutValid(int value)
        {
            // Allows the full range from 0 to int.MaxValue; there is no upper bound.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [PropertyChangedEvent, Category("Debug"), FieldAlias("macroInitialOffsetA"), UncheckedGetter]
        public int MacroInitialOffsetA
        {
            get
            {
                return OpenAccessEnhancedGetmacroInitialOffsetA(this);
            }
            set
            {
                // The A and B offsets are separate fields, each with its own check and update
                // name, so setting one never touches the other.
                ElementCheckResult result = this.TrySetMacroInitialOffsetA(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMacroInitialOffsetA(int value)
        {
            if (OpenAccessEnhancedGetmacroInitialOffsetA(this) != value)
            {
                OpenAccessEnhancedSetmacroInitialOffsetA(this, value);
                // The string passed here is the public property name, not the FieldAlias field
                // name.
                this.UpdateAfterPrimitiveChange("MacroInitialOffsetA", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMacroInitialOffsetA(int value)
        {
            // Check and write are split so that a failing result returns before any state is
            // changed.
            ElementCheckResult result = this.CheckSetMacroInitialOffsetA(value);
            if ((bool) result)
            {
                this.SetMacroInitialOffsetA(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMacroInitialOffsetA(int value)
        {
            return this.CheckIsWriteable() && this.IsMacroInitialOffsetAValid(value);
        }

        private ElementCheckResult IsMacroInitialOffsetAValid(int value)
        {
            // Only the sign is tested; for example 0 and 2000 both pass, while -1 fails.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [Category("Debug"), PropertyChangedEvent, FieldAlias("macroInitialOffsetB"), UncheckedGetter]
        public int MacroInitialOffsetB
        {
            get
            {
                return OpenAccessEnhancedGetmacroInitialOffsetB(this);
            }
            set
            {
                // Validation and the write happen inside TrySetMacroInitialOffsetB; this setter
                // only adds the exception on failure.
                ElementCheckResult result = this.TrySetMacroInitialOffsetB(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMacroInitialOffsetB(int value)
        {
            if (OpenAccessEnhancedGetmacroInitialOffsetB(this) != value)
            {
                OpenAccessEnhancedSetmacroInitialOffsetB(this, value);
                // Updates are reported under "MacroInitialOffsetB", so listeners can tell this
                // change apart from the A offset.
                this.UpdateAfterPrimitiveChange("MacroInitialOffsetB", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMacroInitialOffsetB(int value)
        {
            ElementCheckResult result = this.CheckSetMacroInitialOffsetB(value);
            if ((bool) result)
            {
                this.SetMacroInitialOffsetB(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMacroInitialOffsetB(int value)
        {
            // Writeability is tested together with the value rule, so a read-only element refuses
            // every value, valid or not.
            return this.CheckIsWriteable() && this.IsMacroInitialOffsetBValid(value);
        }

        private ElementCheckResult IsMacroInitialOffsetBValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [PropertyChangedEvent, FieldAlias("maxDrift"), UncheckedGetter, Category("Debug")]
        public int MaxDrift
        {
            get
            {
                return OpenAccessEnhancedGetmaxDrift(this);
            }
            set
            {
                // MaxDrift uses the same non-negative int rule as the other int settings in this
                // class.
                ElementCheckResult result = this.TrySetMaxDrift(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaxDrift(int value)
        {
            // An unchanged value returns here without storing or reporting anything.
            if (OpenAccessEnhancedGetmaxDrift(this) != value)
            {
                OpenAccessEnhancedSetmaxDrift(this, value);
                this.UpdateAfterPrimitiveChange("MaxDrift", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMaxDrift(int value)
        {
            ElementCheckResult result = this.CheckSetMaxDrift(value);
            if ((bool) result)
            {
                // Reached only after CheckSetMaxDrift has passed, which keeps negative drift
                // values out of storage.
                this.SetMaxDrift(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMaxDrift(int value)
        {
            return this.CheckIsWriteable() && this.IsMaxDriftValid(value);
        }

        private ElementCheckResult IsMaxDriftValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [UncheckedGetter, Category("Debug"), PropertyChangedEvent, FieldAlias("maximumDynamicPayloadLength")]
        public int MaximumDynamicPayloadLength
        {
            get
            {
                return OpenAccessEnhancedGetmaximumDynamicPayloadLength(this);
            }
            set
            {
                // A negative payload length such as -1 is refused here as an exception; zero is
                // allowed.
                ElementCheckResult result = this.TrySetMaximumDynamicPayloadLength(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaximumDynamicPayloadLength(int value)
        {
            if (OpenAccessEnhancedGetmaximumDynamicPayloadLength(this) != value)
            {
                // Stored through the enhanced setter rather than a plain field so the persistence
                // layer sees the write.
                OpenAccessEnhancedSetmaximumDynamicPayloadLength(this, value);
                this.UpdateAfterPrimitiveChange("MaximumDynamicPayloadLength", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMaximumDynamicPayloadLength(int value)
        {
            ElementCheckResult result = this.CheckSetMaximumDynamicPayloadLength(value);
            if ((bool) result)
            {
                this.SetMaximumDynamicPayloadLength(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMaximumDynamicPayloadLength(int value)
        {
            // The result carries the failure reason back to the caller of
            // TrySetMaximumDynamicPayloadLength without throwing.
            return this.CheckIsWriteable() && this.IsMaximumDynamicPayloadLengthValid(value);
        }

        private ElementCheckResult IsMaximumDynamicPayloadLengthValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [UncheckedGetter, PropertyChangedEvent, Category("Debug"), FieldAlias("microInitialOffsetA")]
        public int MicroInitialOffsetA
        {
            get
            {
                return OpenAccessEnhancedGetmicroInitialOffsetA(this);
            }
            set
            {
                // The micro offsets follow the same pattern as the macro offsets but are stored in
                // their own fields.
                ElementCheckResult result = this.TrySetMicroInitialOffsetA(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMicroInitialOffsetA(int value)
        {
            if (OpenAccessEnhancedGetmicroInitialOffsetA(this) != value)
            {
                OpenAccessEnhancedSetmicroInitialOffsetA(this, value);
                // Fired only on a real change, so setting the same micro offset twice reports
                // once.
                this.UpdateAfterPrimitiveChange("MicroInitialOffsetA", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMicroInitialOffsetA(int value)
        {
            ElementCheckResult result = this.CheckSetMicroInitialOffsetA(value);
            if ((bool) result)
            {
                this.SetMicroInitialOffsetA(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMicroInitialOffsetA(int value)
        {
            return this.CheckIsWriteable() && this.IsMicroInitialOffsetAValid(value);
        }

        private ElementCheckResult IsMicroInitialOffsetAValid(int value)
        {
            // Non-negative integers only; 0 is allowed.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [FieldAlias("microInitialOffsetB"), Category("Debug"), UncheckedGetter, PropertyChangedEvent]
        public int MicroInitialOffsetB
        {
            get
            {
                return OpenAccessEnhancedGetmicroInitialOffsetB(this);
            }
            set
            {
                // Fails with an exception for a negative value or a non-writeable element, and the
                // B field keeps its old value.
                ElementCheckResult result = this.TrySetMicroInitialOffsetB(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMicroInitialOffsetB(int value)
        {
            if (OpenAccessEnhancedGetmicroInitialOffsetB(this) != value)
            {
                OpenAccessEnhancedSetmicroInitialOffsetB(this, value);
                // Uses the property name "MicroInitialOffsetB" for the change update.
                this.UpdateAfterPrimitiveChange("MicroInitialOffsetB", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMicroInitialOffsetB(int value)
        {
            ElementCheckResult result = this.CheckSetMicroInitialOffsetB(value);
            if ((bool) result)
            {
                this.SetMicroInitialOffsetB(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMicroInitialOffsetB(int value)
        {
            // Either failing condition yields a failing result, which TrySetMicroInitialOffsetB
            // returns unchanged.
            return this.CheckIsWriteable() && this.IsMicroInitialOffsetBValid(value);
        }

        private ElementCheckResult IsMicroInitialOffsetBValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        [FieldAlias("microPerCycle"), UncheckedGetter, Category("Debug"), PropertyChangedEvent]
        public int MicroPerCycle
        {
            get
            {
                return OpenAccessEnhancedGetmicroPerCycle(this);
            }
            set
            {
                // MicroPerCycle is an int setting and goes through the same non-negative check as
                // the other int values.
                ElementCheckResult result = this.TrySetMicroPerCycle(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMicroPerCycle(int value)
        {
            if (OpenAccessEnhancedGetmicroPerCycle(this) != value)
            {
                // The enhanced setter is called only after the inequality test above it, keeping
                // unchanged writes silent.
                OpenAccessEnhancedSetmicroPerCycle(this, value);
                this.UpdateAfterPrimitiveChange("MicroPerCycle", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMicroPerCycle(int value)
        {
            ElementCheckResult result = this.CheckSetMicroPerCycle(value);
            if ((bool) result)
            {
                this.SetMicroPerCycle(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMicroPerCycle(int value)
        {
            // Lets a caller test a candidate cycle value in advance, for example before applying
            // several settings together.
            return this.CheckIsWriteable() && this.IsMicroPerCycleValid(value);
        }

        private ElementCheckResult IsMicroPerCycleValid(int value)
        {
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// The first of two double settings; these are stored as ORDouble and so need conversions
        /// in both directions.
        /// </summary>
        [UncheckedGetter, FieldAlias("microPerMacroNom"), PropertyChangedEvent, Category("Debug")]
        public double MicroPerMacroNom
        {
            get
            {
                // Converts the stored ORDouble back to double for callers.
                return (double) OpenAccessEnhancedGetmicroPerMacroNom(this);
            }
            set
            {
                ElementCheckResult result = this.TrySetMicroPerMacroNom(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMicroPerMacroNom(double value)
        {
            // The new double is converted to ORDouble before the comparison so both sides have the
            // same type.
            if (OpenAccessEnhancedGetmicroPerMacroNom(this) != (ORDouble) value)
            {
                // The stored value is an ORDouble, so the double is converted once more for the
                // write.
                OpenAccessEnhancedSetmicroPerMacroNom(this, (ORDouble) value);
                this.UpdateAfterPrimitiveChange("MicroPerMacroNom", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMicroPerMacroNom(double value)
        {
            ElementCheckResult result = this.CheckSetMicroPerMacroNom(value);
            // A NaN or infinite value fails the check and never reaches SetMicroPerMacroNom.
            if ((bool) result)
            {
                this.SetMicroPerMacroNom(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMicroPerMacroNom(double value)
        {
            // Writeability comes first, then the floating-point rule from IsMicroPerMacroNomValid.
            return this.CheckIsWriteable() && this.IsMicroPerMacroNomValid(value);
        }

        private ElementCheckResult IsMicroPerMacroNomValid(double value)
        {
            // Doubles need an extra test that ints do not: double.PositiveInfinity is not
            // negative, yet it fails the first check; -0.5 is finite but fails the second; 0.0 and
            // 1.5 pass both.
            return ElementCheckResultHelper.IsValueNotNaNOrInfinity(value) && ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        [UncheckedGetter, FieldAlias("microtickDuration"), Category("Debug"), PropertyChangedEvent]
        public double MicrotickDuration
        {
            get
            {
                // As with MicroPerMacroNom, the stored ORDouble is converted back to double on
                // every read.
                return (double) OpenAccessEnhancedGetmicrotickDuration(this);
            }
            set
            {
                ElementCheckResult result = this.TrySetMicrotickDuration(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMicrotickDuration(double value)
        {
            // The comparison is made on ORDouble values, matching how the value is stored.
            if (OpenAccessEnhancedGetmicrotickDuration(this) != (ORDouble) value)
            {
                OpenAccessEnhancedSetmicrotickDuration(this, (ORDouble) value);
                // Reported under "MicrotickDuration"; like every setter here it uses
                // DontUpdateCounter.
                this.UpdateAfterPrimitiveChange("MicrotickDuration", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetMicrotickDuration(double value)
        {
            ElementCheckResult result = this.CheckSetMicrotickDuration(value);
            if ((bool) result)
            {
                this.SetMicrotickDuration(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetMicrotickDuration(double value)
        {
            // The duration must be writeable, finite and not negative before
            // TrySetMicrotickDuration will store it.
            return this.CheckIsWriteable() && this.IsMicrotickDurationValid(value);
        }

        private ElementCheckResult IsMicrotickDurationValid(double value)
        {
            // Same two-step floating-point rule as MicroPerMacroNom: NaN and both infinities are
            // refused first, then negatives.
            return ElementCheckResultHelper.IsValueNotNaNOrInfinity(value) && ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        [PropertyChangedEvent, FieldAlias("offsetCorrectionOut"), Category("Debug"), UncheckedGetter]
        public int OffsetCorrectionOut
        {
            get
            {
                return OpenAccessEnhancedGetoffsetCorrectionOut(this);
            }
            set
            {
                // The last int setting; a negative correction value is turned into an exception
                // and nothing is stored.
                ElementCheckResult result = this.TrySetOffsetCorrectionOut(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetOffsetCorrectionOut(int value)
        {
            // Repeating the current correction value neither writes nor raises a change update.
            if (OpenAccessEnhancedGetoffsetCorrectionOut(this) != value)
            {
                OpenAccessEnhancedSetoffsetCorrectionOut(this, value);
                this.UpdateAfterPrimitiveChange("OffsetCorrectionOut", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetOffsetCorrectionOut(int value)
        {
            // The check result is returned whether or not the write happened, so callers can tell
            // a refusal from a stored value.
            ElementCheckResult result = this.CheckSetOffsetCorrectionOut(value);
            if ((bool) result)
            {
                this.SetOffsetCorrectionOut(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetOffsetCorrectionOut(int value)
        {
            // Combines the writeability check with the non-negative rule in
            // IsOffsetCorrectionOutValid.
            return this.CheckIsWriteable() && this.IsOffsetCorrectionOutValid(value);
        }

        private ElementCheckResult IsOffsetCorrectionOutValid(int value)
        {
            // Non-negative integers pass; 0 is allowed.
            return ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }
    }
}
