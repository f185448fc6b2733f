using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// The LinearAndSymbolicConversion is related to the Type LinearAndSymbolicConversionType as part of the LinearAndSymbolicType.
    /// It enables to specify the conversion between the human-readable physical value and the tool-specific reference value.
    /// Based on this the scale attribute allows the definition of a  conversion rule from the reference value into the physical
    /// or physical into reference value.
    /// The conversion function uses the rule: 
    /// autosar-reference-value = scale * physical-value + offset
    /// </summary>
    [PersistentAttribute]
    [DomainClassInfo]
    [Serializable]
    public class LinearAndSymbolicConversion : Conversion, IInvertableConversion
    {
        #region Owned Entities

        [OwnedEntities]
        private LinearConversion linearScale = null;

        [OwnedEntities]
        private SymbolicConversion symbolicScale = null;

        #endregion

        #region Primitives

        private ORLimit linearLowerLimit;
        private ORLimit linearUpperLimit;

        #endregion

        #region Constructors

        /// <summary>
        /// Persistence ctor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected LinearAndSymbolicConversion() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The container of this element or null</param>
        public LinearAndSymbolicConversion(BaseElement owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Copy-constructor. (used by DeepCopy and Clone only)
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="copyProtocol">Ongoing copy protocol holding track about already
        /// copied elements and how to copy further elements.
        /// </param>
        protected LinearAndSymbolicConversion(LinearAndSymbolicConversion source, ICopyProtocol copyProtocol) 
            : base(source, copyProtocol)
        {
            // The source's parts are copied only when present, because DeletePropertyChild may
            // have set either one to null; a deleted part stays absent in the copy.
            if (source.linearScale != null)
            {
                // Copying through the shared protocol means a part already copied elsewhere in the
                // same run is reused rather than duplicated.
                linearScale = (LinearConversion)source.linearScale.DeepCopy(copyProtocol);
                // The copied part still points at the source as its owner until it is moved under
                // this new instance.
                UpdateOwnerAfterCopy(linearScale);
            }
            if (source.symbolicScale != null)
            {
                symbolicScale = (SymbolicConversion)source.symbolicScale.DeepCopy(copyProtocol);
                UpdateOwnerAfterCopy(symbolicScale);
            }
            // Limits are assigned, not deep-copied, so the copy and the source refer to the same
            // limit objects.
            InitializePrimitivesForCopy(source);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Initialize the Element in Constructor.
        /// </summary>
        private void Initialize()
        {
            // Every instance built through the public constructor starts with both a linear and a
            // symbolic part, owned by this conversion.
            linearScale = new LinearConversion(this);
            symbolicScale = new SymbolicConversion(this);
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        private void InitializePrimitivesForCopy(LinearAndSymbolicConversion source)
        {
            // The property getter and the field give the same value here; both limits come
            // straight from the source.
            linearLowerLimit = (ORLimit)source.LinearLowerLimit;
            linearUpperLimit = source.linearUpperLimit;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Limits are taken from the source before the base update runs.
            InitializePrimitivesForCopy((LinearAndSymbolicConversion)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The linear of the container or null.
        /// </summary>
        [UncheckedGetter]
        public LinearConversion LinearScale
        {
            get { return linearScale;}
        }

        /// <summary>
        /// The symbolic scale of the container or null.
        /// </summary>
        [UncheckedGetter]
        public SymbolicConversion SymbolicScale
        {
            get { return symbolicScale; }
        }

        /// <summary>
        /// Gets or sets the linear lower limit.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public Limit LinearLowerLimit
        {
            get { return (Limit)linearLowerLimit; }
            // An invalid value raises an exception through EvaluateResultForException, while the
            // Try variant reports the same check without throwing.
            set { EvaluateResultForException(TrySetLinearLowerLimit(value)); }
        }

        /// <summary>
        /// The value is stored only when the check passes, and the check result is returned either
        /// way.
        /// </summary>
        private ElementCheckResult TrySetLinearLowerLimit(Limit limit)
        {
            ElementCheckResult result = CheckSetLinearLowerLimit(limit);
            if (result)
            {
                SetLinearLowerLimit(limit);
            }
            return result;
        }

        /// <summary>
        /// Checks if a property set call results in an error(without exception).
        /// </summary>
        /// <param name="limit">New value for LinearLowerLimit</param>
        /// <returns><see cref="ElementCheckResult"/> describing the result of the check</returns>
        public ElementCheckResult CheckSetLinearLowerLimit(Limit limit)
        {
            // The only rule for the lower limit is that the element is writeable; its value is not
            // compared with the upper limit.
            return CheckIsWriteable();
        }
        

        private void SetLinearLowerLimit(Limit limit)
        {
            // Assigning an equal limit does nothing, so no change event fires and the update
            // counter does not move.
            if (LinearLowerLimit != limit)
            {
                // The cast requires the given Limit to be an ORLimit; any other Limit type throws
                // InvalidCastException.
                linearLowerLimit = (ORLimit)limit;
                // UpdateCounter marks the change as relevant for synchronization.
                UpdateAfterPrimitiveChange("LinearLowerLimit", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Gets or sets the linear upper limit.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public Limit LinearUpperLimit
        {
            get { return (Limit)linearUpperLimit; }
            set { EvaluateResultForException(TrySetLinearUpperLimit(value)); }
        }

        /// <summary>
        /// Executes a property set call.
        /// Returns <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult"/>
        ///  instead of raising an exception on problems.
        /// </summary>
        /// <param name="limit">New value for LinearUpperLimit</param>
        /// <returns><see cref="ElementCheckResult"/> describing the result of the set operation</returns>
        public ElementCheckResult TrySetLinearUpperLimit(Limit limit)
        {
            ElementCheckResult result = CheckSetLinearUpperLimit(limit);
            if (result)
            {
                SetLinearUpperLimit(limit);
            }
            return result;
        }

        /// <summary>
        /// Checks if a property set call results in an error(without exception).
        /// </summary>
        /// <param name="limit">New value for LinearUpperLimit</param>
        /// <returns><see cref="ElementCheckResult"/> describing the result of the check</returns>
        public ElementCheckResult CheckSetLinearUpperLimit(Limit limit)
        {
            // As with the lower limit, only writeability is checked.
            return CheckIsWriteable();
        }

        private void SetLinearUpperLimit(Limit limit)
        {
            if (LinearUpperLimit != limit)
            {
                // The same ORLimit requirement applies here as for the lower limit.
                linearUpperLimit = (ORLimit)limit;
                UpdateAfterPrimitiveChange("LinearUpperLimit", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        #endregion

        #region Copy & Paste

        /// <summary>
        /// Backend of DeepCopy.
        /// </summary>
        /// <param name="copyProtocol"> Protocol with information about the copying process which is still going on.
        /// </param>
        /// <returns>the copy as object</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A protocol that has already copied this instance returns that copy, so shared
            // references and cycles resolve to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            LinearAndSymbolicConversion copy = new LinearAndSymbolicConversion(this, copyProtocol);
            // The copy constructor bypasses the ORM, so ORM initialization runs here before the
            // copy is handed out.
            copy.InitializeByORMapper();
            return copy;
        }

        #endregion

        #region IStructure Members

        /// <summary>
        /// Deleting an owned part clears its field and reports the child as handled; other children
        /// go to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if(child == linearScale)
            {
                linearScale = null;
                return true;
            }
            if(child == symbolicScale)
            {
                symbolicScale = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Two conversions are compatible when both are of this type, their limits are equal, and
        /// both pairs of parts are compatible.
        /// </summary>
        public override bool IsCompatibleConversion(Conversion compareElement)
        {
            if (!(compareElement is LinearAndSymbolicConversion))
            {
                return false;
            }
            LinearAndSymbolicConversion conv = compareElement as LinearAndSymbolicConversion;
            // Limits are compared with ==, and both parts are dereferenced, so a deleted part on
            // this instance throws NullReferenceException.
            return linearUpperLimit == conv.linearUpperLimit && linearLowerLimit == conv.linearLowerLimit &&
                   linearScale.IsCompatibleConversion(conv.linearScale) && symbolicScale.IsCompatibleConversion(conv.symbolicScale);
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Performs the inverse conversion.
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns>The converted value.</returns>
        public double InvertedConvert(double input)
        {
            // Only the linear part is used for conversion; the symbolic part and the limits play
            // no role here.
            return linearScale.InvertedConvert(input);
        }

        /// <summary>
        /// Performs an extended check and returns an extensive indication about all problems detected.
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns><see cref="ElementCheckResult"/> describing the result of the action</returns>
        public  ElementCheckResult CheckInvertedConvert(double input)
        {
            // This always reports no problems, whatever the input.
            return ElementCheckResult.Empty;
        }


        /// <summary>
        /// Tries to performs the inverse conversion. 
        /// </summary>
        /// <param name="output">Reference to the container of the converted value.</param>
        /// <param name="input">Value to convert.</param>
        /// <returns><see cref="ElementCheckResult"/> which is not empty in case of any error.</returns>
        public ElementCheckResult TryInvertedConvert(out double output, double input)
        {
            // Any exception thrown by the linear part propagates out of this call; the result is
            // always Empty.
            output = InvertedConvert(input);
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Performs the conversion.
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns>The converted value.</returns>
        public override double Convert(double input)
        {
            // The result follows the rule in the class summary: scale * input + offset, taken from
            // the linear part. For example, with scale 2 and offset 1, an input of 3 gives 7.
            return linearScale.Convert(input);
        }

        /// <summary>
        /// Performs an extended check and returns an extensive indication about all problems detected.
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns><see cref="ElementCheckResult"/> describing the result of the action</returns>
        public ElementCheckResult CheckConvert(double input)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The conversion's check as every conversion has it: the extended check above, as a flag.
        /// </summary>
        public override bool CheckConvert(double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckConvert(input);
        }

        // The invertable conversion contract reads the extended checks as flags.
        bool IInvertableConversion.CheckInvertedConvert(double input)
        {
            return CheckInvertedConvert(input);
        }

        bool IInvertableConversion.TryInvertedConvert(out double output, double input)
        {
            return TryInvertedConvert(out output, input);
        }

        #endregion
        
        #region Meta Data

        /// <summary>
        /// The field names registered here must match the private fields, because metadata-driven
        /// copying and persistence find them by name.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registering the parts with the owned-entities ID marks them as owned children rather
            // than plain references.
            info.AddElementScalarFieldInfo("linearScale", 
                item => ((LinearAndSymbolicConversion)item).linearScale, 
                (item, value) => ((LinearAndSymbolicConversion)item).linearScale = value, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo("symbolicScale", 
                item => ((LinearAndSymbolicConversion)item).symbolicScale, 
                (item, value) => ((LinearAndSymbolicConversion)item).symbolicScale = value, OwnedEntitiesAttribute.ID);
            // Limits are registered as primitive values, matching how they are handled in copy and
            // in ShallowEntityUpdate.
            info.AddPrimitiveScalarFieldInfo("linearLowerLimit",
                item => ((LinearAndSymbolicConversion)item).linearLowerLimit,
                (item, value) => ((LinearAndSymbolicConversion)item).linearLowerLimit = value);
            info.AddPrimitiveScalarFieldInfo("linearUpperLimit",
                item => ((LinearAndSymbolicConversion)item).linearUpperLimit,
                (item, value) => ((LinearAndSymbolicConversion)item).linearUpperLimit = value);
            return info;
        }
       
        #endregion
    }

}
