/*
 * Error message with code 1226 and no parameters. Like its input-elements counterpart with code
 * 1227, it is displayed with DialogFormat.DialogWarning.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InterfaceElementConnectionIsLimitedToOutputElementsMessage : RawMessage
  {
    #region CONSTRUCTION

    public InterfaceElementConnectionIsLimitedToOutputElementsMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1226;
      this.DialogFormat = DialogFormat.DialogWarning;
    }

    #endregion
  }
}
