/*
 * Error message with code 1052 and no parameters. Every instance is built with the same severity,
 * code, module fields and dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class LibRelevantValueNameMessage : RawMessage
  {
    #region CONSTRUCTION

    public LibRelevantValueNameMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1052;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
