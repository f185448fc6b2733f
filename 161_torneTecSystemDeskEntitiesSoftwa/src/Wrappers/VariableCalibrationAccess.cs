using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class InterRunnableVariableEntityWrapper
    {
        /// <summary>The variable's calibration access, held by its measurement data (none: not settable).</summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get { return EditableEntity.CalibrationAccess; }
            set { HandleErrorProvider(EditableEntity.MeasurementData != null && EditableEntity.MeasurementData.TrySetCalibrationAccess(value), "CalibrationAccess"); }
        }
    }

    public partial class OperationArgumentEntityWrapper
    {
        /// <summary>The argument's calibration access, held by its measurement data (none: not settable).</summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get { return EditableEntity.CalibrationAccess; }
            set { HandleErrorProvider(EditableEntity.MeasurementData != null && EditableEntity.MeasurementData.TrySetCalibrationAccess(value), "CalibrationAccess"); }
        }
    }
}
