using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class DataElementValue
    {
        /// <summary>
        /// How a calibration tool may access the data element: that of its measurement data, NotAccessible
        /// without (as DataElement.CalibrationAccess).
        /// </summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get { return this.MeasurementData != null ? this.MeasurementData.CalibrationAccess : CalibrationAccessKind.NotAccessible; }
        }
    }
}
