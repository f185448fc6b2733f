/*
 * Warning message with code 1208 and no parameters. Every instance has the same severity, code,
 * module fields and dialog format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InternalValueIsSmallerThenMinValueMessage : RawMessage
  {
    #region CONSTRUCTION

    public InternalValueIsSmallerThenMinValueMessage() : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1208;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
