using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// A calibration array as the data type page of the calibration dialogs edits it: its data type, scaling element,
    /// array width and (weak) limits are its own.
    /// </summary>
    public sealed partial class CalibrationArray : IDataTypeProperties
    {
    }
}
