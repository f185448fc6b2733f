using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    // The checks whether a child value may be added to a component value. A value that is no valid
    // child of its kind (an ECU software composition, a calibration component...) overrides them
    // with its own message; by default every child is valid. Writeability is checked by the add
    // methods themselves, not here.
    public partial class SoftwareComponentValue
    {
        /// <summary>Checks whether the given port value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddPortValue(PortValue portValue)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>Checks whether a new port value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddNewPortValue()
        {
            return CheckAddPortValue(null);
        }
    }

    public partial class CompositionValue
    {
        /// <summary>Checks whether the given composition value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddCompositionValue(CompositionValue compositionValue)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>Checks whether a new composition value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddNewCompositionValue()
        {
            return CheckAddCompositionValue(null);
        }

        /// <summary>Checks whether the given adapter component value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddAdapterSoftwareComponentValue(AdapterSoftwareComponentValue adapterValue)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>Checks whether a new adapter component value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddNewAdapterSoftwareComponentValue()
        {
            return CheckAddAdapterSoftwareComponentValue(null);
        }

        /// <summary>Checks whether the given calibration component value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddCalibrationComponentValue(CalibrationComponentValue calibrationValue)
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>Checks whether a new calibration component value may be added as a child.</summary>
        public virtual ElementCheckResult CheckAddNewCalibrationComponentValue()
        {
            return CheckAddCalibrationComponentValue(null);
        }
    }
}
