/*
 * Models a signal whose output is one stored double, kept in an ORM-persisted field and described
 * by a cached domain class descriptor. Public writes go through the ConstantValue setter, which
 * calls TrySetConstantValue; that runs CheckSetConstantValue (writeability first, then a check for
 * infinity and NaN) and stores the value only if the check passes. DeepCopy reuses any copy the
 * protocol already holds, and ShallowEntityUpdate takes the value from another instance before the
 * base update runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
    /// <summary>
    /// Representing a signal generator which creates a constant output value.
    /// </summary>
    
    [Serializable]
    [FoundationAttributes.DomainClassInfo]
    [Telerik.OpenAccess.Persistent(CreateDelegate = "torneTec.SystemDesk.Entities.DeclaredDelegates.ConstantSignal_CreateDelegate",TransientMember="staticClassInfo", PersistentMember="persistentInstanceFieldArray", PersistentMemberMaxSlotNumber=2)]
    public sealed class ConstantSignal : BaseSignal
    {
        /// <summary>
        /// Instances made here start with a value of 0 through InitializeByConstructor.
        /// </summary>
        public static ConstantSignal CreateNew(SignalGenerator owner)
        {
            return new ConstantSignal(owner);
        }

        private ConstantSignal(SignalGenerator owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Leaves the value unset; this constructor relies on the ORM to supply the field.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ConstantSignal()
        {
        }


        #region initialization

        private void InitializeByConstructor()
        {
            this.constantValue = (ORDouble)0d;
            
        }



        #endregion
        #region constructor support

        private static ElementCheckResult IsConstantValueValidDoubleValue(double value)
        {
            ElementCheckResult check = ElementCheckResult.Empty;

            // Only infinities and NaN fail, and both report the infinity message and exception. A
            // finite value passes: 1e308 is accepted, but 1e308 * 10 overflows to infinity and is
            // rejected.
            if (double.IsInfinity(value) || double.IsNaN(value))
            {
                // The message and the exception are built by delegates, so neither object is
                // created unless the check result asks for it.
                check = new ElementCheckResult(
                    delegate()
                    {
                        return new ConstantSignalValueIsInfinityMessage();
                    },
                delegate()
                {
                    return new ConstantSignalValueIsInfinityException();
                });

            }

            return check;
        }

        #endregion

        #region copy support

        private ConstantSignal(ConstantSignal source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }

        #endregion

        #region constant value

        public ElementCheckResult CheckSetConstantValue(double value)
        {
            ElementCheckResult check = CheckIsWriteable();

            // The value is validated only when the element is writeable; otherwise the
            // writeability failure is returned unchanged.
            if (check)
            {
                check = check & IsConstantValueValidDoubleValue(value);
            }


            return check;

        }


        [FoundationAttributes.PropertyChangedEvent]
        [Category("Debug")]
        [EntityFoundation.Core.UncheckedGetter]
        public double ConstantValue
        {
            get
            {
                return (double)this.constantValue;
            }
            set
            {
                // An invalid or non-writeable set stores nothing, and the failed check is passed
                // to EvaluateResultForException.
                ElementCheckResult check = TrySetConstantValue(value);

                BaseElement.EvaluateResultForException(check);
            }
        }


        #endregion
        #region copy support

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An instance reached twice during one copy run yields the copy made the first time.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor copies the stored value; InitializeByORMapper then runs on the
            // new instance.
            ConstantSignal newInstance = new ConstantSignal(this, copyProtocol);

            newInstance.InitializeByORMapper();

            return newInstance;
        }

        private void InitializePrimitivesForCopy(ConstantSignal source)
        {
            this.constantValue = source.constantValue;
            
        }

        #endregion
        #region primitive properties

        internal void SetConstantValue(double value)
        {
            // The comparison is on ORDouble values, so setting the current value again neither
            // writes the field nor raises a change update.
            if (this.constantValue != (ORDouble)value)
            {
                this.constantValue = (ORDouble)value;

                UpdateAfterPrimitiveChange("ConstantValue", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        #endregion
        #region try/set methods



        private ElementCheckResult TrySetConstantValue(double value)
        {
            ElementCheckResult check = CheckSetConstantValue(value);

            if (check)
            {
                // SetConstantValue does no validation itself, so internal callers that call it
                // directly skip the writeability and infinity checks.
                SetConstantValue(value);
            }


            return check;
        }

        #endregion

        #region object management

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The value is copied before the base update runs.
            InitializePrimitivesForCopy(sourceEntity as ConstantSignal);


            base.ShallowEntityUpdate(sourceEntity);

        }


        #endregion

        #region persistent fields

        /// <summary>
        /// The value is stored as ORDouble and converted to and from double in the ConstantValue
        /// property.
        /// </summary>
        [Telerik.OpenAccess.FieldAlias("constantValue")]
        private ORDouble constantValue;
        
        #endregion


        #region domain class info

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            // The descriptor reads and writes the field directly, so access through it skips
            // validation and change updates.
            info.AddPrimitiveScalarFieldInfo<ORDouble>("constantValue",
                                                     delegate(IBaseElement item)
                                                     {
                                                         return ((ConstantSignal)item).constantValue;
                                                     },
                                                     delegate(IBaseElement item, ORDouble value)
                                                     {
                                                         ((ConstantSignal)item).constantValue = value;
                                                     }
                                                     );

            return info;
        }


        #region singleton

        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// The descriptor is built on the first call and then shared by every instance through the
        /// static field.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        #endregion

        #endregion

    }
}
