/*
 * Error message with code 1097 and a single parameter, the software component type string. The
 * receiver counterpart uses code 1096 with the same layout.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidSoftwareComponentForCalibrationInterfaceSenderMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidSoftwareComponentForCalibrationInterfaceSenderMessage(string SoftwareComponentType) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1097;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(SoftwareComponentType);
    }

    #endregion
  }
}
