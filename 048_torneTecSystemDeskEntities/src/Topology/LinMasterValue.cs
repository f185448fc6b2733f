/*
 * Models a LIN master controller with two optional, nullable time settings, TimeBase and
 * TimeBaseJitter, layered on the LIN controller base class. Each value can be changed through a
 * Check/TrySet/Set chain: CheckSet tests writeability and range, TrySet applies the value only
 * when that check passes, and the private Set stores it and reports the change. New instances
 * start both values at 0.01, while copies take them from their source. The same two fields are
 * also registered with the domain class info through static getter and setter delegates, which
 * read and write the fields directly without validation.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
    #region LinMasterValue
    /// <summary>
    /// The attributes carry the persistence, naming, icon and search metadata, and ContextID
    /// 101/920 matches the module numbers used by the license error message.
    /// </summary>
    [PersistentAttribute]
    [SerializableAttribute]
    [DomainClassInfoAttribute]
    [ElementTypeNameAttribute("LIN Master")]
    [ContextID(101, 920, 93)]
    [StandardIconAttribute(typeof(TopologyResources), "_033610_16")]
    [IsSearchable()]
    public sealed class LinMasterValue : LinCommunicationControllerValue
    {
        /// <summary>
        /// A null ORDouble means "not set"; the property getter turns it into a null double?.
        /// </summary>
        private ORDouble timeBase;

        private ORDouble timeBaseJitter;

        [Category("Debug")]
        [UncheckedGetter()]
        [FieldAlias("timeBase")]
        [PropertyChangedEvent()]
        public double? TimeBase
        {
            get
            {
                // The ORDouble is compared against a null ORDouble before converting, so an unset
                // field reads as null instead of a number.
                return (this.timeBase != (ORDouble)null) ? (double?)this.timeBase : (double?)null;
            }

            set
            {
                // Assignment goes through the same checks as TrySetTimeBase, but the result is
                // passed to EvaluateResultForException instead of being returned.
                ElementCheckResult result = this.TrySetTimeBase(value);
                EvaluateResultForException(result);
            }
        }

        private void SetTimeBase(double? value)
        {
            double? oldValue = this.TimeBase;

            // Nullable comparison makes this true for null to 0.02 or 0.01 to 0.02, and false for
            // 0.01 to 0.01 or null to null, so an unchanged value raises no update.
            if ((oldValue != value) || (oldValue.HasValue != value.HasValue))
            {
                this.timeBase = (ORDouble)value;
                // The field is written directly here because validation has already run in
                // CheckSetTimeBase.
                this.UpdateAfterPrimitiveChange("TimeBase", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// The value is stored only when the check passes; the caller always gets the check result,
        /// so a failure is reported without changing state.
        /// </summary>
        public ElementCheckResult TrySetTimeBase(double? value)
        {
            ElementCheckResult result = this.CheckSetTimeBase(value);

            if (result)
            {
                this.SetTimeBase(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetTimeBase(double? value)
        {
            // Writeability is checked first for every value, so clearing to null still fails on a
            // non-writeable element.
            ElementCheckResult result = this.CheckIsWriteable();

            // Null skips range validation because "not set" is always an allowed value.
            if (value.HasValue)
            {
                result = result && this.IsTimeBaseValid(value.Value);
            }

            return result;
        }

        private ElementCheckResult IsTimeBaseValid(double value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // Starting from ElementCheckResult.Empty, each check is combined with a user-defined
            // &&, so once a check fails the later checks are not evaluated. For example, NaN fails
            // here and the negativity test is skipped, while -1 passes here and fails on the next
            // line.
            result = result && ElementCheckResultHelper.IsValueNotNaNOrInfinity(value);
            result = result && ElementCheckResultHelper.IsValueNotNegative(value);

            return result;
        }

        [UncheckedGetter()]
        [FieldAlias("timeBaseJitter")]
        [PropertyChangedEvent()]
        [Category("Debug")]
        public double? TimeBaseJitter
        {
            get
            {
                return (this.timeBaseJitter != (ORDouble)null) ? (double?)this.timeBaseJitter : (double?)null;
            }

            set
            {
                ElementCheckResult result = this.TrySetTimeBaseJitter(value);
                EvaluateResultForException(result);
            }
        }

        private void SetTimeBaseJitter(double? value)
        {
            // Mirrors SetTimeBase: only a real change of value or of null-ness stores the field
            // and raises an update for "TimeBaseJitter".
            double? oldValue = this.TimeBaseJitter;

            if ((oldValue != value) || (oldValue.HasValue != value.HasValue))
            {
                this.timeBaseJitter = (ORDouble)value;
                this.UpdateAfterPrimitiveChange("TimeBaseJitter", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetTimeBaseJitter(double? value)
        {
            ElementCheckResult result = this.CheckSetTimeBaseJitter(value);

            if (result)
            {
                this.SetTimeBaseJitter(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetTimeBaseJitter(double? value)
        {
            // The same rules apply as for TimeBase: the element must be writeable, and a non-null
            // value must be finite and not negative.
            ElementCheckResult result = this.CheckIsWriteable();

            if (value.HasValue)
            {
                result = result && this.IsTimeBaseJitterValid(value.Value);
            }

            return result;
        }

        private ElementCheckResult IsTimeBaseJitterValid(double value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            result = result && ElementCheckResultHelper.IsValueNotNaNOrInfinity(value);
            result = result && ElementCheckResultHelper.IsValueNotNegative(value);

            return result;
        }

        public static LinMasterValue CreateNew(EcuInstanceValue owner)
        {
            LinMasterValue masterValue = new LinMasterValue(owner);
            // The constructor has already assigned a default name, and this assigns one again
            // through the Name property, using the same owner and prefix with no proposal.
            masterValue.Name = Namespace.CreateNewDefaultName(owner, TopologyResources.LinMasterValuePrefix, null);
            return masterValue;
        }

        /// <summary>
        /// Private constructor used by Object Relational Mapping (ORM)
        /// </summary>
        [Obsolete("Only for ORM purposes", true)]
        private LinMasterValue() { }

        /// <summary>
        /// Create a LinMasterValue object
        /// </summary>
        /// <param name="name">Name of new LinMasterValue object</param>
        /// <param name="owner">The owning instance</param>
        public LinMasterValue(string name, EcuInstanceValue owner)
            : base(name, owner)
        {
            // Only elements created by a user or by CreateNew get default values; the copy
            // constructor takes them from its source instead.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The owner</param>
        public LinMasterValue(EcuInstanceValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// The copy constructor used for the deep-copy mechanism.
        /// If the created instance is inserted in the instance-model by the SetAttribute method
        /// or added to a collection, all children are inserted too.
        /// The DeepCopy method of the created instance is called like the implementation in the EntityBase class.
        /// </summary>
        /// <param name="source">Specifies the source instance for the new, to be created instance. </param>
        /// <param name="copyProtocol">A copy protocol, that supports copying cross-references too.</param>
        private LinMasterValue(LinMasterValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Copy constructors take the source's field values, including nulls, and do not apply
            // the 0.01 defaults.
            this.InitializePrimitivesForCopy(source);
        }

        private static string DefaultName(EcuInstanceValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, TopologyResources.LinMasterValuePrefix, proposalName);
        }

        /// <summary>
        /// Initializes the object if it is created in the constructor (e.g. by the user)
        /// </summary>
        private void InitializeByConstructor()
        {
            this.InitializePrimitives();
        }

        /// <summary>
        /// Initializes the attributes of the class to the default value
        /// </summary>
        private void InitializePrimitives()
        {
            // Both fields are set directly, so neither validation nor UpdateAfterPrimitiveChange
            // runs during construction.
            this.timeBaseJitter = (ORDouble)0.01;
            this.timeBase = (ORDouble)0.01;
        }

        #region IDeepCopyable Member

        /// <summary>
        /// Deep copy implementation for LinMasterValue
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The copied object created on the basis of this instance.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps each source to its copy, so an element reached twice in one copy
            // run returns the first copy and is not duplicated.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            LinMasterValue copyLinMasterValue = new LinMasterValue(this, copyProtocol);
            // InitializeByORMapper runs on the new copy only after the copy constructor has filled
            // its fields.
            copyLinMasterValue.InitializeByORMapper();

            return copyLinMasterValue;
        }

        #endregion IDeepCopyable Member

        #region IO methods

        /// <summary>
        /// Initializes primitive values for final copies.
        /// </summary>
        /// <param name="source">The source.</param>
        private void InitializePrimitivesForCopy(LinMasterValue source)
        {
            this.timeBase = source.timeBase;
            this.timeBaseJitter = source.timeBaseJitter;
        }

        #endregion IO methods

        /// <summary>
        /// shallow implementation for LinMasterValue
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws if sourceEntity is not a LinMasterValue. This class's two fields are
            // copied before the base update runs.
            this.InitializePrimitivesForCopy((LinMasterValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Primitive field getter and setter
        
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The name strings must match the field names given in the FieldAlias attributes; the
            // delegates let generic code read and write the raw ORDouble fields.
            info.AddPrimitiveScalarFieldInfo("timeBase", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_timeBase), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_timeBase));
            info.AddPrimitiveScalarFieldInfo("timeBaseJitter", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_timeBaseJitter), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_timeBaseJitter));

            return info;
        }

        /// <summary>
        /// These static accessors cast the item to LinMasterValue and bypass the Check methods and
        /// change notification, so they can store values such as negatives that the public setters
        /// would reject.
        /// </summary>
        private static ORDouble PrimitiveScalarFieldGetter_timeBase(IBaseElement item)
        {
            return ((LinMasterValue)item).timeBase;
        }

        private static void PrimitiveScalarFieldSetter_timeBase(IBaseElement item, ORDouble value)
        {
            ((LinMasterValue)item).timeBase = value;
        }

        private static ORDouble PrimitiveScalarFieldGetter_timeBaseJitter(IBaseElement item)
        {
            return ((LinMasterValue)item).timeBaseJitter;
        }

        private static void PrimitiveScalarFieldSetter_timeBaseJitter(IBaseElement item, ORDouble value)
        {
            ((LinMasterValue)item).timeBaseJitter = value;
        }

        #endregion Primitive field getter and setter

    }
    #endregion LinMasterValue
}
