/*
 * Warning message with code 1207 and no parameters. It is the middle of the three InternalValue
 * messages with consecutive codes 1206 to 1208.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InternalValueIsBiggerThenMaxValueMessage : RawMessage
  {
    #region CONSTRUCTION

    public InternalValueIsBiggerThenMaxValueMessage() : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1207;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
