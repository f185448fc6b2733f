/*
 * Holds a ramp signal's three numeric parameters (first value, last value and slope) and guards
 * every public write to them. Each public property setter calls its TrySet method, which runs the
 * matching CheckSet method (the writeable check first, then a finite-number test). Only if that
 * check passes does it call the internal Set method, which stores the value and reports the
 * change. The internal Set methods skip both checks and are also the path that code in this
 * assembly can call directly. Copying uses a shared copy protocol and a helper that copies all
 * three fields, and a lazily built, type-wide class info exposes the same fields by name. The
 * three values are stored independently: no setter recomputes another.
 */
namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Simulations.Exceptions;
    using torneTec.SystemDesk.Entities.Simulations.Messages;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using PropertyChangedEvent = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEventAttribute;

    /// <summary>
    ///     Represents a Ramp signal used as a result of a simulation container. 
    ///     A Ramp signal is a linear function that is parameterized by its <see cref="FirstValue"/> and its <see cref="LastValue"/>.
    /// </summary>
    [EntityFoundation.FoundationAttributes.DomainClassInfo, SerializableAttribute]
    [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
    [Telerik.OpenAccess.Persistent]
    public sealed class RampSignal : BaseSignal
    {
        /// <summary>
        /// Cache shared by every RampSignal instance. GetDomainClassInfo fills it on first request
        /// and reuses it afterwards.
        /// </summary>
        [NonSerialized]
        private static DomainClassInfo staticClassInfo;

        /// <summary>Initializes a new instance of the RampSignal class for internal purpose.</summary>
        /// <param name="owner">The associated SignalGenerator object.</param>
        public static RampSignal CreateNew(SignalGenerator owner)
        {
            // Goes through the private owner constructor, so the defaults below apply: first value
            // 0, last value 1, slope 1.
            return new RampSignal(owner);
        }

        private ORDouble firstValue = (ORDouble)0d;
        private ORDouble lastValue = (ORDouble)1d;
        private ORDouble slope = (ORDouble)1d;

        /// <summary>
        ///     Initializes a new instance of the RampSignal class.
        /// </summary>
        /// <param name="owner">The associated SignalGenerator object.</param>
        private RampSignal(SignalGenerator owner) : base(owner)
        {
        }

        /// <summary>
        /// Only for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private RampSignal()
        {
        }

        private static ElementCheckResult IsSlopeValidDoubleValue(double value)
        {
            // Empty is kept for any finite value. Only positive or negative infinity and NaN
            // produce an error result, built from a message factory and an exception factory.
            ElementCheckResult checkErrorDetails = ElementCheckResult.Empty;
            if (double.IsInfinity(value) || double.IsNaN(value))
            {
                checkErrorDetails = new ElementCheckResult(() => new RampSignalDurationIsLessThanZeroMessage(), () => new RampSignalDurationIsLessThanZeroException());
            }
            return checkErrorDetails;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="RampSignal"/> class by using another instance of the same class.
        /// </summary>
        /// <param name="source">The original instance.</param>
        /// <param name="copyProtocol">The copy protocol's instance to be used for deep copy of aggregations.</param>
        private RampSignal(RampSignal source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Runs after the base copy constructor, so base state is copied before the three ramp
            // values.
            this.InitializePrimitivesForCopy(source);
        }

        private static ElementCheckResult IsFirstValueValidDoubleValue(double value)
        {
            // The same finite-number rule as for the slope, with first-value specific factories.
            // For example, 2.5 yields Empty and NaN yields the error result.
            ElementCheckResult checkErrorDetails = ElementCheckResult.Empty;
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                checkErrorDetails = new ElementCheckResult(() => new RampSignalFirstValueIsInvalidMessage(), () => new RampSignalFirstValueIsInvalidException());
            }
            return checkErrorDetails;
        }

        public ElementCheckResult CheckSetFirstValue(double value)
        {
            // When the element is not writeable, that result is returned as is and the value
            // itself is never tested.
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if ((bool)!checkResult)
            {
                return checkResult;
            }
            // Combines the writeable result with the value test, so both must pass for
            // TrySetFirstValue to store the value.
            return (checkResult & IsFirstValueValidDoubleValue(value));
        }

        public ElementCheckResult CheckSetLastValue(double value)
        {
            // Same order as CheckSetFirstValue: writeability first, then the finite test for the
            // last value.
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if ((bool)!checkResult)
            {
                return checkResult;
            }
            return (checkResult & IsLastValueValidDoubleValue(value));
        }

        private static ElementCheckResult IsLastValueValidDoubleValue(double value)
        {
            // Rejects infinity and NaN for the last value. Any finite number passes, including one
            // below the first value.
            ElementCheckResult checkErrorDetails = ElementCheckResult.Empty;
            if (double.IsInfinity(value) || double.IsNaN(value))
            {
                checkErrorDetails = new ElementCheckResult(() => new RampSignalLastValueIsInvalidMessage(), () => new RampSignalLastValueIsInvalidException());
            }
            return checkErrorDetails;
        }

        public ElementCheckResult CheckSetSlope(double value)
        {
            // Writeability is checked before the slope value, as for the other two parameters.
            ElementCheckResult checkResult = this.CheckIsWriteable();
            if ((bool)!checkResult)
            {
                return checkResult;
            }
            return (checkResult & IsSlopeValidDoubleValue(value));
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this element was already copied under the same protocol, the existing copy is
            // returned, so an element reached twice maps to one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor takes the protocol so the base class can deep-copy aggregations
            // through it. InitializeByORMapper is called only after construction has finished.
            RampSignal copy = new RampSignal(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        [PropertyChangedEvent, UncheckedGetter, Category("Debug")]
        public double FirstValue
        {
            get
            {
                return (double)this.firstValue;
            }
            set
            {
                // A failed check leaves the field unchanged. The result is then passed to
                // EvaluateResultForException, which receives the exception factory stored in a
                // failed result.
                ElementCheckResult checkErrorDetails = this.TrySetFirstValue(value);
                BaseElement.EvaluateResultForException(checkErrorDetails);
            }
        }

        private void InitializePrimitivesForCopy(RampSignal source)
        {
            // Copies the three stored values only. Ownership and other base state are left to the
            // callers.
            this.firstValue = source.firstValue;
            this.lastValue = source.lastValue;
            this.slope = source.slope;
        }

        [Category("Debug"), PropertyChangedEvent, UncheckedGetter]
        public double LastValue
        {
            get
            {
                return (double)this.lastValue;
            }
            set
            {
                // Same path as FirstValue: check, store only on success, then evaluate the result.
                ElementCheckResult checkErrorDetails = this.TrySetLastValue(value);
                BaseElement.EvaluateResultForException(checkErrorDetails);
            }
        }

        internal void SetFirstValue(double value)
        {
            // Unchanged values are ignored, so UpdateAfterPrimitiveChange runs only on a real
            // change. Setting 2.5 twice reports once.
            if (this.firstValue != (ORDouble)value)
            {
                this.firstValue = (ORDouble)value;
                // The name passed here is the public property name, not the field name registered
                // in CreateDomainClassInfo.
                base.UpdateAfterPrimitiveChange("FirstValue", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        internal void SetLastValue(double value)
        {
            // Same no-op guard as SetFirstValue, applied to the last value.
            if (this.lastValue != (ORDouble)value)
            {
                this.lastValue = (ORDouble)value;
                base.UpdateAfterPrimitiveChange("LastValue", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        internal void SetSlope(double value)
        {
            // Compares through the Slope getter as a double, whereas the other two setters compare
            // the stored ORDouble fields.
            if (this.Slope != value)
            {
                this.slope = (ORDouble)value;
                base.UpdateAfterPrimitiveChange("Slope", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // sourceEntity must be a RampSignal. Otherwise the as-cast yields null and reading its
            // fields fails. The ramp values are copied before the base update runs.
            this.InitializePrimitivesForCopy(sourceEntity as RampSignal);
            base.ShallowEntityUpdate(sourceEntity);
        }

        [Category("Debug"), UncheckedGetter, PropertyChangedEvent]
        public double Slope
        {
            get
            {
                return (double)this.slope;
            }
            set
            {
                // Same path as FirstValue. For example, 3 passes and is stored, while positive
                // infinity is rejected and the stored slope stays as it was.
                ElementCheckResult checkErrorDetails = this.TrySetSlope(value);
                BaseElement.EvaluateResultForException(checkErrorDetails);
            }
        }

        public ElementCheckResult TrySetFirstValue(double value)
        {
            // The check result is returned whether or not it passed, so a caller can inspect it
            // without triggering an exception.
            ElementCheckResult result = this.CheckSetFirstValue(value);
            if ((bool)result)
            {
                this.SetFirstValue(value);
            }
            return result;
        }

        public ElementCheckResult TrySetLastValue(double value)
        {
            // Stores the value only when the combined check succeeds.
            ElementCheckResult result = this.CheckSetLastValue(value);
            if ((bool)result)
            {
                this.SetLastValue(value);
            }
            return result;
        }

        public ElementCheckResult TrySetSlope(double value)
        {
            // On success SetSlope may still skip the store when the value equals the current
            // slope.
            ElementCheckResult result = this.CheckSetSlope(value);
            if ((bool)result)
            {
                this.SetSlope(value);
            }
            return result;
        }

        /// <summary>
        ///    Creates a class info for thic class and stores it in static field.
        /// </summary>
        /// <returns>The class info instance for this class.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Extends the base class info, so inherited fields stay registered alongside the three
            // added here.
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The getter and setter delegates read and write the field directly, bypassing the
            // checks and change reporting of the public setters.
            info.AddPrimitiveScalarFieldInfo<ORDouble>("firstValue", delegate(IBaseElement item)
            {
                return ((RampSignal)item).firstValue;
            }, delegate(IBaseElement item, ORDouble value)
            {
                ((RampSignal)item).firstValue = value;
            });
            info.AddPrimitiveScalarFieldInfo<ORDouble>("lastValue", delegate(IBaseElement item)
            {
                return ((RampSignal)item).lastValue;
            }, delegate(IBaseElement item, ORDouble value)
            {
                ((RampSignal)item).lastValue = value;
            });
            // The slope is registered by its field name, like firstValue and lastValue.
            info.AddPrimitiveScalarFieldInfo<ORDouble>("slope", delegate(IBaseElement item)
            {
                return ((RampSignal)item).slope;
            }, delegate(IBaseElement item, ORDouble value)
            {
                ((RampSignal)item).slope = value;
            });
            return info;
        }

        /// <summary>
        ///     <c>GetDomainClassInfo</c> provides a factory for this instances <see cref="DomainClassInfo"/>. It statically creates the class info object 
        ///     if it does not already exist.        
        /// </summary>
        /// <returns>The class info instance for this class.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built once, on the first call by any instance, and reused by every later call.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
    }
}
