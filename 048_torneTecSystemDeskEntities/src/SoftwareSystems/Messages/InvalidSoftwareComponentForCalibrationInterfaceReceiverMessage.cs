/*
 * Error message with code 1096 that adds the given software component type string as its only
 * parameter. Its sender counterpart uses code 1097 with the same layout.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage(string SoftwareComponentType) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1096;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(SoftwareComponentType);
    }

    #endregion
  }
}
