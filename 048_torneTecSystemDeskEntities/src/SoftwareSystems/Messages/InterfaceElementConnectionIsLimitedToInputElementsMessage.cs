/*
 * Error message with code 1227 and no parameters. It uses DialogFormat.DialogWarning rather than
 * DialogMessage, as do the messages with codes 1226 and 1224.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InterfaceElementConnectionIsLimitedToInputElementsMessage : RawMessage
  {
    #region CONSTRUCTION

    public InterfaceElementConnectionIsLimitedToInputElementsMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1227;
      this.DialogFormat = DialogFormat.DialogWarning;
    }

    #endregion
  }
}
