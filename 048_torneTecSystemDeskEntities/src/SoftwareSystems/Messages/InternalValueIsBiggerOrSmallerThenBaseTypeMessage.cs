/*
 * Warning message with code 1206 and no parameters. It is one of three InternalValue messages
 * whose codes run consecutively from 1206 to 1208.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InternalValueIsBiggerOrSmallerThenBaseTypeMessage : RawMessage
  {
    #region CONSTRUCTION

    public InternalValueIsBiggerOrSmallerThenBaseTypeMessage() : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1206;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
