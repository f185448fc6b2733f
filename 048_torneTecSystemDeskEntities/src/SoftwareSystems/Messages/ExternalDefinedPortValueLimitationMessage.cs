/*
 * Error message with code 1090 and no parameters. Every instance is built with the same severity,
 * code, module fields and dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class ExternalDefinedPortValueLimitationMessage : RawMessage
  {
    #region CONSTRUCTION

    public ExternalDefinedPortValueLimitationMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1090;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
