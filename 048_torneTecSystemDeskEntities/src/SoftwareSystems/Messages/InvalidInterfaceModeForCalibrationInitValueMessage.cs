/*
 * Error message with code 1094 and one parameter. It adds the given calibration element string
 * after setting the fixed module fields and the dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidInterfaceModeForCalibrationInitValueMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidInterfaceModeForCalibrationInitValueMessage(string CalibrationElement) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1094;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(CalibrationElement);
    }

    #endregion
  }
}
