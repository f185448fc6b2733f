using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// Whether a new calibration sender (provided calibration) interface value can be set on the port: as the
        /// model's other CheckSetNew checks, whether the port's interface value can be written.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationSenderInterfaceValue()
        {
            return CheckIsInterfaceValueWriteable();
        }
    }
}
