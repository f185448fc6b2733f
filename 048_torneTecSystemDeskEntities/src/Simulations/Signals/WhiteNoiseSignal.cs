#region +++++   using directives   +++++

using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using Telerik.OpenAccess;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

#endregion

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
    #region +++++   WhiteNoiseSignal   +++++

    /// <summary>
    /// The values are stored as ORDouble for the ORM mapping. They are converted to and from double
    /// only at the property boundary.
    /// </summary>
    [Serializable]
    [Persistent]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed class WhiteNoiseSignal : BaseSignal
    {
        #region   +++   Fields   +++

        /// <summary>
        /// The defaults are mean 0, seed 0 and deviation 10, so a new signal gives zero-mean noise
        /// with a spread of 10.
        /// </summary>
        private ORDouble mean = (ORDouble)0d;

        private int seed;

        private ORDouble standardDeviation = (ORDouble)10d;

        #endregion

        #region   +++   Construction   +++

        #region   ---   Shallow copy construction   ---

        /// <summary>
        /// Constructor used by the shallow copy operation
        /// </summary>
        /// <param name="source">The object from which is copied</param>
        /// <param name="copyProtocol">Protocol to handle references</param>
        private WhiteNoiseSignal(WhiteNoiseSignal source, ICopyProtocol copyProtocol)
          : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }

        #endregion

        #region   ---   Deep copy construction   ---

        /// <summary>
        /// Deep copy constructor. Returns the already created copy if the
        /// copy protocol contains this object.
        /// </summary>
        /// <param name="copyProtocol">protocol to handle references</param>
        /// <returns>The newly created object</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already registered for this object keeps shared references and
            // cycles in the copied graph pointing at a single copy instead of duplicating it.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The constructor chain runs base(source, copyProtocol) before this class copies its
            // own primitives, so the base has already handled references by the time mean, seed
            // and deviation are copied.
            var deepCopy = new WhiteNoiseSignal(this, copyProtocol);

            // The ORM initialization runs only after all fields have been copied, so it sees the
            // finished state of the copy.
            deepCopy.InitializeByORMapper();

            return deepCopy;
        }

        #endregion
        /// <summary>
        ///  Constructor used by the class itself
        /// </summary>
        /// <param name="owner">The owner object</param>
        private WhiteNoiseSignal(SignalGenerator owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Constructor used by object relational mapping. Must not be used explicitly.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private WhiteNoiseSignal()
        {
        }
        #endregion

        #region   +++   Creation   +++

        /// <summary>
        /// Default factory method for this type. The method initializes
        /// the object properly.
        /// </summary>
        /// <param name="owner">parent of the new element</param>
        /// <returns>The newly created instance</returns>
        public static WhiteNoiseSignal CreateNew(SignalGenerator owner)
        {
            // The owner is passed up to BaseSignal. The fields keep their declared defaults, so no
            // validation runs at creation.
            return new WhiteNoiseSignal(owner);
        }

        #endregion

        #region   +++   Shallow copy update   +++

        /// <summary>
        /// Copy primitive properties
        /// </summary>
        /// <param name="source">Source object</param>
        private void InitializePrimitivesForCopy(WhiteNoiseSignal source)
        {
            // The values are copied directly without the Check methods, so they bypass the
            // writeability check and change notification. This relies on the source having been
            // validated already.
            mean = source.mean;
            seed = source.seed;
            standardDeviation = source.standardDeviation;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // This uses an as-cast, so a source that is not a WhiteNoiseSignal arrives as null and
            // fails inside InitializePrimitivesForCopy when it is dereferenced. Primitives are
            // copied before the base update runs.
            InitializePrimitivesForCopy(sourceEntity as WhiteNoiseSignal);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region   +++   Properties   +++

        #region   ---   Mean   ---

        /// <summary>
        /// gets or sets the Mean value of the signal
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public double Mean
        {
            get
            {
                return (double)mean;
            }
            set
            {
                var result = TrySetMean(value);
                // The property setter turns a failed check into an exception, while TrySetMean
                // returns the failure to the caller instead. Use the Try method where a rejected
                // value must not throw.
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the Mean value parameter of the white noise
        /// signal to the new value <paramref name="value"/> and writes it to the model.
        /// Note:
        /// When the Mean value is to be changed, the the TrySetMean(value) method
        /// should be called first for validation and exception handling purposes.
        /// </summary>
        /// <param name="value">The new Mean value</param>
        private void SetMean(double value)
        {
            // Assigning the current value again is a no-op, so no change notification or model
            // update is raised. Because NaN never reaches this point, the != comparison is
            // reliable here.
            if (Mean != value)
            {
                mean = (ORDouble)value;
                // The property name string must match the public property name, or change
                // notification targets the wrong property.
                UpdateAfterPrimitiveChange("Mean", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Immediately checks whether the validified setting of the white noise
        /// signal Mean property to the new value <paramref name="value"/>
        /// is possible and discards the value with corresponding result messages if not.
        /// </summary>
        /// <param name="value">The new Mean value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new setted value is discarded or not</returns>
        public ElementCheckResult TrySetMean(double value)
        {
            ElementCheckResult result = CheckSetMean(value);
            // The result converts to bool. The field is changed only when every check passed;
            // otherwise the result carrying the message and exception factories is returned
            // untouched.
            if (result)
            {
                SetMean(value);
            }
            return result;
        }

        /// <summary>
        /// Checks whether setting the white noise signal Mean property
        /// to the new value <paramref name="value"/> is possible.
        /// </summary>
        /// <param name="value">The new Mean value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new value is valid or not</returns>
        public ElementCheckResult CheckSetMean(double value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The && short-circuits on the ElementCheckResult, so the value check only runs when
            // the element is writeable. A read-only element therefore reports only the
            // writeability failure, never a value failure.
            result = result && IsMeanValidDoubleValue(value);
            return result;
        }

        /// <summary>
        /// Validates whether the specified value is a valid double value
        /// without infinity or not a number
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>Result object which contains the result information about whether
        /// the specified value is valid or not</returns>
        private static ElementCheckResult IsMeanValidDoubleValue(double value)
        {
            // Both infinities are rejected for the mean, unlike the deviation check, which only
            // needs to reject positive infinity. Any finite value, including negative values and
            // zero, is accepted.
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                return new ElementCheckResult(() => new WhiteNoiseSignalMeanIsInvalidMessage(), () => new WhiteNoiseSignalMeanIsInvalidException());
            }
            return ElementCheckResult.Empty;
        }
        #endregion

        #region   ---   Seed   ---

        /// <summary>
        /// gets or sets the Seed value of the signal
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public int Seed
        {
            get
            {
                return seed;
            }
            set
            {
                var result = TrySetSeed(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the Seed value parameter of the white noise
        /// signal to the new value <paramref name="value"/> and writes it to the model.
        /// Note:
        /// When the Seed value is to be changed, the the TrySetSeed(value) method
        /// should be called first for validation and exception handling purposes.
        /// </summary>
        /// <param name="value">The new Seed value</param>
        private void SetSeed(int value)
        {
            if (Seed != value)
            {
                seed = value;
                UpdateAfterPrimitiveChange("Seed", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Immediately checks whether the validified setting of the white noise
        /// signal Seed property to the new value <paramref name="value"/>
        /// is possible and discards the value with corresponding result messages if not.
        /// </summary>
        /// <param name="value">The new Seed value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new setted value is discarded or not</returns>
        public ElementCheckResult TrySetSeed(int value)
        {
            ElementCheckResult result = CheckSetSeed(value);
            if (result)
            {
                SetSeed(value);
            }
            return result;
        }

        /// <summary>
        /// Checks whether setting the white noise signal Seed property
        /// to the new value <paramref name="value"/> is possible.
        /// </summary>
        /// <param name="value">The new Seed value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new value is valid or not</returns>
        public ElementCheckResult CheckSetSeed(int value)
        {
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsSeedValidInteger(value);
            return result;
        }

        /// <summary>
        /// Validates whether the specified value is a valid integer value >= 0
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>Result object which contains the result information about whether
        /// the specified value is valid or not</returns>
        private static ElementCheckResult IsSeedValidInteger(int value)
        {
            // Zero is a valid seed. Only negative values are rejected, so the accepted range is 0
            // to int.MaxValue.
            if (value < 0)
            {
                return new ElementCheckResult(() => new WhiteNoiseSignalSeedIsInvalidMessage(), () => new WhiteNoiseSignalSeedIsInvalidException());
            }
            return ElementCheckResult.Empty;
        }
        #endregion

        #region   ---   StandardDeviation   ---

        /// <summary>
        /// gets or sets the StandardDeviation value of the signal
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public double StandardDeviation
        {
            get
            {
                return (double)standardDeviation;
            }
            set
            {
                var result = TrySetStandardDeviation(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the StandardDeviation value parameter of the white noise
        /// signal to the new value <paramref name="value"/> and writes it to the model.
        /// Note:
        /// When the StandardDeviation value is to be changed, the the TrySetStandardDeviation(value) method
        /// should be called first for validation and exception handling purposes.
        /// </summary>
        /// <param name="value">The new StandardDeviation value</param>
        private void SetStandardDeviation(double value)
        {
            if (StandardDeviation != value)
            {
                standardDeviation = (ORDouble)value;
                UpdateAfterPrimitiveChange("StandardDeviation", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Immediately checks whether the validified setting of the white noise
        /// signal StandardDeviation property to the new value <paramref name="value"/>
        /// is possible and discards the value with corresponding result messages if not.
        /// </summary>
        /// <param name="value">The new StandardDeviation value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new setted value is discarded or not</returns>
        public ElementCheckResult TrySetStandardDeviation(double value)
        {
            ElementCheckResult result = CheckSetStandardDeviation(value);
            if (result)
            {
                SetStandardDeviation(value);
            }
            return result;
        }

        /// <summary>
        /// Checks whether setting the white noise signal StandardDeviation property
        /// to the new value <paramref name="value"/> is possible.
        /// </summary>
        /// <param name="value">The new StandardDeviation value to check</param>
        /// <returns>Result object which contains the result information about whether
        /// the new value is valid or not</returns>
        public ElementCheckResult CheckSetStandardDeviation(double value)
        {
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsStandardDeviationValidDoubleValue(value);
            return result;
        }

        /// <summary>
        /// Validates whether the specified value is a valid double value (>= 0)
        /// without positive infinity or not a number
        /// </summary>
        /// <param name="value">The value to validate</param>
        /// <returns>Result object which contains the result information about whether
        /// the specified value is valid or not</returns>
        private static ElementCheckResult IsStandardDeviationValidDoubleValue(double value)
        {
            // Zero is allowed, so a constant signal is accepted. Negative infinity needs no
            // separate test because the value < 0 check already rejects it; NaN needs its own test
            // because every comparison with NaN is false.
            if (value < 0 || double.IsNaN(value) || double.IsPositiveInfinity(value))
            {
                return new ElementCheckResult(() => new WhiteNoiseSignalDeviationIsInvalidMessage(), () => new WhiteNoiseSignalDeviationIsInvalidException());
            }
            return ElementCheckResult.Empty;
        }
        #endregion

        #endregion

        #region   +++   Internal operations   +++

        #region   ---   ORM helper methods   ---

        /// <summary>
        /// The base information is created first, and then this class adds its three persisted
        /// scalar fields to it.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var classInfo = base.CreateDomainClassInfo();

            // The field name strings must match the private field names exactly, because the ORM
            // reads and writes the fields through these accessor pairs.
            classInfo.AddPrimitiveScalarFieldInfo<ORDouble>("mean", PrimitiveScalarFieldGetter_mean, PrimitiveScalarFieldSetter_mean);
            classInfo.AddPrimitiveScalarFieldInfo<int>("seed", PrimitiveScalarFieldGetter_seed, PrimitiveScalarFieldSetter_seed);
            classInfo.AddPrimitiveScalarFieldInfo<ORDouble>("standardDeviation", PrimitiveScalarFieldGetter_standardDeviation, PrimitiveScalarFieldSetter_standardDeviation);

            return classInfo;
        }

        private static ORDouble PrimitiveScalarFieldGetter_mean(IBaseElement item)
        {
            return ((WhiteNoiseSignal)item).mean;
        }

        private static void PrimitiveScalarFieldSetter_mean(IBaseElement item, ORDouble value)
        {
            ((WhiteNoiseSignal)item).mean = value;
        }

        private static int PrimitiveScalarFieldGetter_seed(IBaseElement item)
        {
            return ((WhiteNoiseSignal)item).seed;
        }

        private static void PrimitiveScalarFieldSetter_seed(IBaseElement item, int value)
        {
            ((WhiteNoiseSignal)item).seed = value;
        }

        private static ORDouble PrimitiveScalarFieldGetter_standardDeviation(IBaseElement item)
        {
            return ((WhiteNoiseSignal)item).standardDeviation;
        }

        private static void PrimitiveScalarFieldSetter_standardDeviation(IBaseElement item, ORDouble value)
        {
            ((WhiteNoiseSignal)item).standardDeviation = value;
        }

        #endregion

        #region   ---   Domain class info   ---

        /// <summary>
        /// The class information object for this class
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        // Used by ORM mapper via low level API
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built lazily on first use and then shared by all instances. This
            // check has no locking.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion

        #endregion
    }

    #endregion
}
