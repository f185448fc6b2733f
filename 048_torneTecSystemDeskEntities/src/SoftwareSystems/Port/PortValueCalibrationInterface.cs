using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// A new calibration interface value of the port after the library calibration interface type: its elements
        /// are synchronized from the type (the port value dialog sets a library interface this way).
        /// </summary>
        public CalibrationInterfaceValue SetNewCalibrationInterfaceValue(CalibrationInterfaceType libraryElement, InterfaceClass interfaceMode)
        {
            return CalibrationInterfaceValue.CreateNew(this, libraryElement, interfaceMode);
        }
    }
}
