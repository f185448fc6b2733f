/*
 * Error message with code 1229 that names a runnable and then a mode declaration group as
 * parameters. Only MessageCode tells it apart from the sibling messages, because the module fields
 * are shared.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class EquivalentModeDeclarationGroupAccessDetailMessage : RawMessage
  {
    #region CONSTRUCTION

    public EquivalentModeDeclarationGroupAccessDetailMessage(string runnableName, string modeDeclarationGroupName) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1229;
      this.DialogFormat = DialogFormat.DialogMessage;
      AddParameter(runnableName);
      AddParameter(modeDeclarationGroupName);
    }

    #endregion
  }
}
