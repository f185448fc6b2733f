/*
 * Error message with code 1228. After setting the shared module fields, it adds the given internal
 * behaviour string as its only parameter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class ForeignInternalBehaviourMessage : RawMessage
  {
    #region CONSTRUCTION

    public ForeignInternalBehaviourMessage(string internalBehaviour) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1228;
      this.DialogFormat = DialogFormat.DialogMessage;

      this.AddParameter(internalBehaviour);
    }

    #endregion
  }
}
