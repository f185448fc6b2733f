/*
 * Error message with code 1093 and no parameters. Each instance carries only the shared module
 * fields, the code and DialogFormat.DialogMessage.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidInitValueNullMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidInitValueNullMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1093;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
