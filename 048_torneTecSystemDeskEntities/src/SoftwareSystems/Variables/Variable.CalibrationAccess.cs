using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class Variable
    {
        /// <summary>
        /// How a calibration tool may access the variable (inter-runnable variable, operation argument):
        /// that of its measurement data, NotAccessible without (as DataElement.CalibrationAccess).
        /// </summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get { return this.MeasurementData != null ? this.MeasurementData.CalibrationAccess : CalibrationAccessKind.NotAccessible; }
        }
    }
}
