/*
 * Abstract layer between MeasCalStimVariableBase and concrete calibration or stimulus variables:
 * its three constructors just forward to the base, and its domain class info adds nothing of its
 * own.
 */
namespace torneTec.SystemDesk.Entities.Simulations
{
    using System;

    [
        Serializable,
        EntityFoundation.FoundationAttributes.DomainClassInfo
    ]
    public abstract class CalStimVariableBase : MeasCalStimVariableBase
    {
        #region Construction

        [Obsolete("Only ORM purposes")]
        protected CalStimVariableBase()
        {
        }

        protected CalStimVariableBase(string name, VariableFolder owner)
            : base(name, owner)
        {
        }

        protected CalStimVariableBase(CalStimVariableBase source, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        #endregion
        #region DomainClassInfo

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            // Nothing is registered here, so derived classes get the base field list unchanged and
            // append their own, as Calibratable does for proposedType.
            EntityFoundation.Core.DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            return domainClassInfo;
        }

        #endregion
    }
}
