/*
 * Builds an Error-severity dialog message with code 1085 that names a runnable and an
 * inter-runnable variable. ModuleName, MainModuleNumber and SubModuleNumber match every other
 * message in this set.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class EquivalentInterRunnableVariableAccessDetailMessage : RawMessage
  {
    #region CONSTRUCTION

    public EquivalentInterRunnableVariableAccessDetailMessage(string Runnable, string InterRunnableVariable) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1085;
      this.DialogFormat = DialogFormat.DialogMessage;
      AddParameter(Runnable);
      AddParameter(InterRunnableVariable);
    }

    #endregion
  }
}
