/*
 * Error message with code 1086 carrying a runnable name and then an operation name as parameters.
 * The order of the AddParameter calls sets which value comes first.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class EquivalentOperationAccessDetailMessage : RawMessage
  {
    #region CONSTRUCTION

    public EquivalentOperationAccessDetailMessage(string Runnable, string Operation) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1086;
      this.DialogFormat = DialogFormat.DialogMessage;
      AddParameter(Runnable);
      AddParameter(Operation);
    }

    #endregion
  }
}
