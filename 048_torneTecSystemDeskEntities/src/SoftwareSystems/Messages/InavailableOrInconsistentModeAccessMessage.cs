/*
 * Error message with code 1231 and no parameters. Every instance therefore has the same severity,
 * code, module fields and dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InavailableOrInconsistentModeAccessMessage : RawMessage
  {
    #region CONSTRUCTION

    public InavailableOrInconsistentModeAccessMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1231;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
