using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Describes a model variable in the simulation configuration.
    /// </summary>
    [Serializable]
    [Persistent]
    [DomainClassInfo]
    public abstract class SimulationVariableBase : SimulationBase
    {
        /// <summary>
        /// The log variable ID of this SimulationVariable.
        /// </summary>
        private Guid logVariableId;

        /// <summary>
        /// Creates a new SimulationVariableBase instance.
        /// </summary>
        /// <param name="name">The name of the SimulationVariable.</param>
        /// <param name="owner">The value element encompassing this SimulationVariable.</param>
        protected SimulationVariableBase(string name, ValueElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new SimulationVariableBase instance.
        /// </summary>
        /// <param name="source">The source element which this copy is based on.</param>
        /// <param name="copyProtocol">Protocol to be carried out for this copy.</param>
        protected SimulationVariableBase(SimulationVariableBase source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Copies the raw field rather than going through the property, so the copy runs no
            // writeability check and raises no change notification.
            logVariableId = source.logVariableId;
        }

        /// <summary>
        /// Only for ORM purposes!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SimulationVariableBase()
        {
            //ORM purposes.
        }

        /// <summary>
        /// Gets or sets the log variable ID of the SimulationVariable.
        /// </summary>
        /// <value>
        /// The log variable ID.
        /// </value>
        [Category("Debug"), UncheckedGetter, PropertyChangedEvent()]
        public Guid LogVariableId
        {
            get
            {
                return logVariableId;
            }

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Validated by RuleComposite of TrySetLogVariableId()."), 
             SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0", 
                     Justification = "Exception will be thrown in EvaluateResultForException() method.")]
            set
            {
                // Try-then-evaluate lets callers that must not throw use TrySetLogVariableId,
                // while the property setter turns a failed check into an exception.
                var result = TrySetLogVariableId(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Explicitly sets the LogVariableId.
        /// </summary>
        /// <param name="value">The Guid.</param>
        private void SetLogVariableId(Guid value)
        {
            // Assigning an equal Guid is a no-op, so no change notification is raised for it.
            if (logVariableId != value)
            {
                logVariableId = value;
                // The change is reported without updating the synchronization counter.
                UpdateAfterPrimitiveChange("LogVariableId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the lOGVARIABLEID.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>an exception or success</returns>
        public ElementCheckResult TrySetLogVariableId(Guid value)
        {
            // The only rule checked is that the element is writeable; any Guid, including
            // Guid.Empty, passes.
            var result = CheckSetLogVariableId(value);
            if (result)
            {
                SetLogVariableId(value);
            }
            return result;
        }

        /// <summary>
        /// Checks the LOGVARIABLEID.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>an exception or success</returns>
        public ElementCheckResult CheckSetLogVariableId(Guid value)
        {
            ElementCheckResult baseResult = CheckIsWriteable();
            return baseResult;
        }

        /// <summary>
        /// Createss the DomainClassInfo
        /// </summary>
        /// <returns>Created DomainClassInfo</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field name string must match the private field so the ORM mapping reads and
            // writes this value through the static accessors below.
            info.AddPrimitiveScalarFieldInfo("logVariableId", PrimitiveScalarFieldGetter_logVariableId, PrimitiveScalarFieldSetter_logVariableId);
            return info;
        }

        // ReSharper disable InconsistentNaming
        private static Guid PrimitiveScalarFieldGetter_logVariableId(IBaseElement item)
        {
            // These accessors bypass the checks and notification of the property; they exist for
            // the domain class info.
            return ((SimulationVariableBase)item).logVariableId;
        }

        /// <summary>
        /// Writes the field directly, with no writeability check and no change notification.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_logVariableId(IBaseElement item, Guid value)
        {
            ((SimulationVariableBase)item).logVariableId = value;
        }
        // ReSharper restore InconsistentNaming
    }
}
