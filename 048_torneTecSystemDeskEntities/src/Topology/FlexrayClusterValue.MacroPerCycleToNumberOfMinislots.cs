/*
 * Exposes a group of numeric cluster settings on FlexrayClusterValue, each kept in a persistent
 * field that is reached only through its OpenAccessEnhancedGet and OpenAccessEnhancedSet helper
 * pair. Every property follows one chain: the public setter calls TrySetX, TrySetX asks CheckSetX
 * for a result and only on success calls the private SetX, and SetX writes the field and reports
 * the change through UpdateAfterPrimitiveChange. CheckSetX joins the element-wide CheckIsWriteable
 * test with a per-value rule in IsXValid, so a value can be tested without changing anything. The
 * getters read the stored field directly with no check.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Exceptions;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using Telerik.OpenAccess;

    public sealed partial class FlexrayClusterValue : CommunicationClusterValue
    {
        /// <summary>
        /// Integer setting whose getter returns the stored field as is, while every assignment goes
        /// through the checked TrySetMacroPerCycle path.
        /// </summary>
        [FieldAlias("macroPerCycle"), UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public int MacroPerCycle
        {
            get
            {
                return OpenAccessEnhancedGetmacroPerCycle(this);
            }
            set
            {
                // Routing the assignment through TrySetMacroPerCycle gives the property setter the
                // same writeability and value checks as callers that use the Try method directly.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMacroPerCycle(value);
                // The result is handed to EvaluateResultForException rather than discarded. For a
                // value of -1 the check fails, nothing is stored, and that method decides how the
                // failure is reported to the caller of the setter.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Performs no validation of its own. It is only reached from TrySetMacroPerCycle after
        /// CheckSetMacroPerCycle has passed.
        /// </summary>
        private void SetMacroPerCycle(int value)
        {
            // Equal values are skipped. Assigning 3000 when 3000 is already stored writes nothing
            // and sends no change notification.
            if (OpenAccessEnhancedGetmacroPerCycle(this) != value)
            {
                OpenAccessEnhancedSetmacroPerCycle(this, value);
                // The property name is passed as a string literal, so this literal has to be kept
                // in step with the property name when renaming it.
                this.UpdateAfterPrimitiveChange("MacroPerCycle", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Validate-then-apply entry point. It returns the check result whether or not the value
        /// was applied, so a caller can inspect why a value was refused.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMacroPerCycle(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMacroPerCycle(value);
            // The result is converted to bool to decide success. On failure the stored field is
            // left untouched and the failing result is returned as it came.
            if ((bool) result)
            {
                this.SetMacroPerCycle(value);
            }
            return result;
        }

        /// <summary>
        /// Has no side effects, so it can be used to pre-validate a value before assigning it.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMacroPerCycle(int value)
        {
            // Writeability is tested first. Because && short-circuits, the value rule is evaluated
            // only when that test does not fail.
            return this.CheckIsWriteable() && this.IsMacroPerCycleValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMacroPerCycleValid(int value)
        {
            // Non-negativity is the only value rule for this integer, so zero is accepted and any
            // negative number is refused.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Double setting whose field is held as ORDouble. The getter converts the stored value
        /// back to double.
        /// </summary>
        [FieldAlias("macroTickDuration"), UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public double MacroTickDuration
        {
            get
            {
                return (double) ((double) OpenAccessEnhancedGetmacroTickDuration(this));
            }
            set
            {
                // Uses the same checked path as the integer settings, so a NaN, infinite or
                // negative value never reaches the field.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMacroTickDuration(value);
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMacroTickDuration(double value)
        {
            // The incoming double is cast to ORDouble before comparing, so equality is decided by
            // that type's != operator rather than by a raw double comparison.
            if (OpenAccessEnhancedGetmacroTickDuration(this) != (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value)
            {
                // The same ORDouble conversion is used for storage, matching the comparison above.
                OpenAccessEnhancedSetmacroTickDuration(this, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value);
                this.UpdateAfterPrimitiveChange("MacroTickDuration", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMacroTickDuration(double value)
        {
            // The check result comes back even when the value is applied, so the caller always
            // sees the outcome of both rules.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMacroTickDuration(value);
            if ((bool) result)
            {
                this.SetMacroTickDuration(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMacroTickDuration(double value)
        {
            // As with the integer settings, writeability is checked before the value rule is
            // evaluated.
            return this.CheckIsWriteable() && this.IsMacroTickDurationValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMacroTickDurationValid(double value)
        {
            // Two rules apply in order: the value must be a finite number, then it must not be
            // negative. For example, double.NaN fails the first helper, -0.5 passes the first and
            // fails the second, and 0.25 passes both.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        /// <summary>
        /// Another double setting on the same pattern, validated by the finite-and-non-negative
        /// rule in IsMaxInitialisationErrorValid.
        /// </summary>
        [Category("Debug"), UncheckedGetter, FieldAlias("maxInitialisationError"), PropertyChangedEvent]
        public double MaxInitialisationError
        {
            get
            {
                return (double) ((double) OpenAccessEnhancedGetmaxInitialisationError(this));
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMaxInitialisationError(value);
                // A refused value is passed on to EvaluateResultForException here instead of being
                // silently dropped.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaxInitialisationError(double value)
        {
            // An unchanged value skips both the write and the change notification, as it does for
            // the other settings.
            if (OpenAccessEnhancedGetmaxInitialisationError(this) != (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value)
            {
                OpenAccessEnhancedSetmaxInitialisationError(this, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value);
                this.UpdateAfterPrimitiveChange("MaxInitialisationError", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMaxInitialisationError(double value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMaxInitialisationError(value);
            // On failure the previous value stays in place and the failing result is returned
            // unchanged.
            if ((bool) result)
            {
                this.SetMaxInitialisationError(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMaxInitialisationError(double value)
        {
            return this.CheckIsWriteable() && this.IsMaxInitialisationErrorValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMaxInitialisationErrorValid(double value)
        {
            // Positive infinity is refused by the first helper even though it is not negative, so
            // both helpers have to pass.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        /// <summary>
        /// Double setting checked on its own. Its rule looks only at the value passed in, not at
        /// any other property of the cluster.
        /// </summary>
        [Category("Debug"), FieldAlias("maxPropagationDelay"), PropertyChangedEvent, UncheckedGetter]
        public double MaxPropagationDelay
        {
            get
            {
                return (double) ((double) OpenAccessEnhancedGetmaxPropagationDelay(this));
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMaxPropagationDelay(value);
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaxPropagationDelay(double value)
        {
            // The comparison is made in ORDouble, as for the other double settings, so an equal
            // value causes no write.
            if (OpenAccessEnhancedGetmaxPropagationDelay(this) != (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value)
            {
                OpenAccessEnhancedSetmaxPropagationDelay(this, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value);
                // The change is reported only after the new value is stored, so anything reacting
                // to it reads the updated field.
                this.UpdateAfterPrimitiveChange("MaxPropagationDelay", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMaxPropagationDelay(double value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMaxPropagationDelay(value);
            if ((bool) result)
            {
                this.SetMaxPropagationDelay(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMaxPropagationDelay(double value)
        {
            // CheckIsWriteable is evaluated before the value. On a non-writeable element, even a
            // valid delay such as 1.5 is refused.
            return this.CheckIsWriteable() && this.IsMaxPropagationDelayValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMaxPropagationDelayValid(double value)
        {
            // A negative delay such as -2.0 passes the finiteness helper but fails the
            // non-negative one, so the field keeps its old value.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        /// <summary>
        /// Integer setting with the non-negative rule. It is stored separately from
        /// MaxWithoutClockCorrectionPassive, and its check does not compare the two values.
        /// </summary>
        [UncheckedGetter, FieldAlias("maxWithoutClockCorrectionFatal"), PropertyChangedEvent, Category("Debug")]
        public int MaxWithoutClockCorrectionFatal
        {
            get
            {
                return OpenAccessEnhancedGetmaxWithoutClockCorrectionFatal(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMaxWithoutClockCorrectionFatal(value);
                // A rejected assignment such as -5 reaches EvaluateResultForException with the
                // failing result from the Try method.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaxWithoutClockCorrectionFatal(int value)
        {
            // Storing the same number again is a no-op and produces no notification.
            if (OpenAccessEnhancedGetmaxWithoutClockCorrectionFatal(this) != value)
            {
                OpenAccessEnhancedSetmaxWithoutClockCorrectionFatal(this, value);
                this.UpdateAfterPrimitiveChange("MaxWithoutClockCorrectionFatal", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Public Try form of the setter, for callers that want the result instead of the
        /// EvaluateResultForException path.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMaxWithoutClockCorrectionFatal(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMaxWithoutClockCorrectionFatal(value);
            if ((bool) result)
            {
                this.SetMaxWithoutClockCorrectionFatal(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMaxWithoutClockCorrectionFatal(int value)
        {
            // The value rule is only reached when the element is writeable, because &&
            // short-circuits on the first test.
            return this.CheckIsWriteable() && this.IsMaxWithoutClockCorrectionFatalValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMaxWithoutClockCorrectionFatalValid(int value)
        {
            // Zero and any positive count pass; only a negative value is refused.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Integer setting with the same checked chain and non-negative rule as
        /// MaxWithoutClockCorrectionFatal.
        /// </summary>
        [FieldAlias("maxWithoutClockCorrectionPassive"), Category("Debug"), UncheckedGetter, PropertyChangedEvent]
        public int MaxWithoutClockCorrectionPassive
        {
            get
            {
                return OpenAccessEnhancedGetmaxWithoutClockCorrectionPassive(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMaxWithoutClockCorrectionPassive(value);
                // The setter has no return value, so the outcome of the check is only visible
                // through EvaluateResultForException.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMaxWithoutClockCorrectionPassive(int value)
        {
            if (OpenAccessEnhancedGetmaxWithoutClockCorrectionPassive(this) != value)
            {
                OpenAccessEnhancedSetmaxWithoutClockCorrectionPassive(this, value);
                // Sends a change notification by property name only when the stored value actually
                // changed.
                this.UpdateAfterPrimitiveChange("MaxWithoutClockCorrectionPassive", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMaxWithoutClockCorrectionPassive(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMaxWithoutClockCorrectionPassive(value);
            // On a failing result SetMaxWithoutClockCorrectionPassive is never called, so the
            // field and its notification stay untouched.
            if ((bool) result)
            {
                this.SetMaxWithoutClockCorrectionPassive(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMaxWithoutClockCorrectionPassive(int value)
        {
            // Combines the writeability test with the value rule; neither has any side effect.
            return this.CheckIsWriteable() && this.IsMaxWithoutClockCorrectionPassiveValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMaxWithoutClockCorrectionPassiveValid(int value)
        {
            // A value of 0 is accepted here; -1 is refused.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Integer setting validated only for non-negativity. Its check looks at no other setting,
        /// such as MinislotDuration.
        /// </summary>
        [UncheckedGetter, FieldAlias("minislotActionPointOffset"), Category("Debug"), PropertyChangedEvent]
        public int MinislotActionPointOffset
        {
            get
            {
                return OpenAccessEnhancedGetminislotActionPointOffset(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMinislotActionPointOffset(value);
                // A failing check result is passed on here rather than ignored.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMinislotActionPointOffset(int value)
        {
            // The read-compare-write sequence means an equal value leaves the field and its
            // listeners undisturbed.
            if (OpenAccessEnhancedGetminislotActionPointOffset(this) != value)
            {
                OpenAccessEnhancedSetminislotActionPointOffset(this, value);
                this.UpdateAfterPrimitiveChange("MinislotActionPointOffset", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMinislotActionPointOffset(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMinislotActionPointOffset(value);
            // The private setter runs only after CheckSetMinislotActionPointOffset has passed, so
            // an unchecked value never reaches it.
            if ((bool) result)
            {
                this.SetMinislotActionPointOffset(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMinislotActionPointOffset(int value)
        {
            // Writeability is checked first, then the non-negative rule.
            return this.CheckIsWriteable() && this.IsMinislotActionPointOffsetValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMinislotActionPointOffsetValid(int value)
        {
            // Non-negative integers pass, zero included.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Integer setting using the same Try, Check and private Set chain as the other integers in
        /// this part of the class.
        /// </summary>
        [UncheckedGetter, PropertyChangedEvent, Category("Debug"), FieldAlias("minislotDuration")]
        public int MinislotDuration
        {
            get
            {
                return OpenAccessEnhancedGetminislotDuration(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMinislotDuration(value);
                // Rejected values, for example -10, are reported through
                // EvaluateResultForException, and the stored duration stays unchanged.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMinislotDuration(int value)
        {
            // Writes and notifies only when the stored duration differs from the new value.
            if (OpenAccessEnhancedGetminislotDuration(this) != value)
            {
                OpenAccessEnhancedSetminislotDuration(this, value);
                this.UpdateAfterPrimitiveChange("MinislotDuration", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMinislotDuration(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMinislotDuration(value);
            // The private setter has no checks of its own, so this guard is what keeps invalid
            // durations out of the field.
            if ((bool) result)
            {
                this.SetMinislotDuration(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMinislotDuration(int value)
        {
            // This can be called on its own to test a duration without storing it.
            return this.CheckIsWriteable() && this.IsMinislotDurationValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMinislotDurationValid(int value)
        {
            // Only the sign is checked, so zero passes.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Double setting whose check does not look at MaxPropagationDelay; each delay is validated
        /// only against its own rule.
        /// </summary>
        [PropertyChangedEvent, UncheckedGetter, FieldAlias("minPropagationDelay"), Category("Debug")]
        public double MinPropagationDelay
        {
            get
            {
                return (double) ((double) OpenAccessEnhancedGetminPropagationDelay(this));
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetMinPropagationDelay(value);
                // Rejections from TrySetMinPropagationDelay are passed on here, as for the other
                // properties.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetMinPropagationDelay(double value)
        {
            // The equality test runs in ORDouble after casting the incoming double.
            if (OpenAccessEnhancedGetminPropagationDelay(this) != (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value)
            {
                OpenAccessEnhancedSetminPropagationDelay(this, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble) value);
                this.UpdateAfterPrimitiveChange("MinPropagationDelay", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMinPropagationDelay(double value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetMinPropagationDelay(value);
            // The private setter is reached only on success, so NaN or a negative delay never
            // reaches the field.
            if ((bool) result)
            {
                this.SetMinPropagationDelay(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMinPropagationDelay(double value)
        {
            // When the element is not writeable, the delay value itself is never examined.
            return this.CheckIsWriteable() && this.IsMinPropagationDelayValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMinPropagationDelayValid(double value)
        {
            // The value must be finite before the sign is tested; for example, negative infinity
            // fails the first helper.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNaNOrInfinity(value)
                && torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<double>(value);
        }

        /// <summary>
        /// Integer setting with the non-negative rule and the usual checked path.
        /// </summary>
        [UncheckedGetter, FieldAlias("networkIdleTime"), PropertyChangedEvent, Category("Debug")]
        public int NetworkIdleTime
        {
            get
            {
                return OpenAccessEnhancedGetnetworkIdleTime(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetNetworkIdleTime(value);
                // A failing result for a negative idle time is handed to
                // EvaluateResultForException.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetNetworkIdleTime(int value)
        {
            // A repeated assignment of the stored value is ignored without notification.
            if (OpenAccessEnhancedGetnetworkIdleTime(this) != value)
            {
                OpenAccessEnhancedSetnetworkIdleTime(this, value);
                this.UpdateAfterPrimitiveChange("NetworkIdleTime", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNetworkIdleTime(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetNetworkIdleTime(value);
            // Applies the value only after the combined check succeeds.
            if ((bool) result)
            {
                this.SetNetworkIdleTime(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNetworkIdleTime(int value)
        {
            // Writeability first, then the value rule, as for every setting here.
            return this.CheckIsWriteable() && this.IsNetworkIdleTimeValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsNetworkIdleTimeValid(int value)
        {
            // Zero passes this rule; any negative value fails it.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Integer setting validated the same way as the other integer settings.
        /// </summary>
        [UncheckedGetter, PropertyChangedEvent, Category("Debug"), FieldAlias("numberOfCycles")]
        public int NumberOfCycles
        {
            get
            {
                return OpenAccessEnhancedGetnumberOfCycles(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetNumberOfCycles(value);
                // A refused cycle count is reported through EvaluateResultForException and leaves
                // the stored count in place.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetNumberOfCycles(int value)
        {
            // The field is rewritten and the change announced only when the count differs from the
            // current one.
            if (OpenAccessEnhancedGetnumberOfCycles(this) != value)
            {
                OpenAccessEnhancedSetnumberOfCycles(this, value);
                this.UpdateAfterPrimitiveChange("NumberOfCycles", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNumberOfCycles(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetNumberOfCycles(value);
            // If the check fails, the count is not applied and the failing result is returned.
            if ((bool) result)
            {
                this.SetNumberOfCycles(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNumberOfCycles(int value)
        {
            // The value rule is reached only on a writeable element.
            return this.CheckIsWriteable() && this.IsNumberOfCyclesValid(value);
        }

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsNumberOfCyclesValid(int value)
        {
            // Zero passes this rule, as does any positive count.
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative<int>(value);
        }

        /// <summary>
        /// Integer setting whose assignments run through TrySetNumberOfMinislots and then
        /// EvaluateResultForException, like the other settings.
        /// </summary>
        [Category("Debug"), PropertyChangedEvent, FieldAlias("numberOfMinislots"), UncheckedGetter]
        public int NumberOfMinislots
        {
            get
            {
                return OpenAccessEnhancedGetnumberOfMinislots(this);
            }
            set
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetNumberOfMinislots(value);
                // A failing result from TrySetNumberOfMinislots is not dropped but passed on here.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetNumberOfMinislots(int value)
        {
            // Equal values are skipped, so assigning the current count sends no notification.
            if (OpenAccessEnhancedGetnumberOfMinislots(this) != value)
            {
                OpenAccessEnhancedSetnumberOfMinislots(this, value);
                // The name literal must match the property name when renaming it.
                this.UpdateAfterPrimitiveChange("NumberOfMinislots", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetNumberOfMinislots(int value)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetNumberOfMinislots(value);
            // The value is applied only when CheckSetNumberOfMinislots converts to true; otherwise
            // the field keeps its previous count.
            if ((bool) result)
            {
                // The private setter runs only after that check has passed, so it does no
                // validation of its own.
                this.SetNumberOfMinislots(value);
            }
            return result;
        }
    }
}
