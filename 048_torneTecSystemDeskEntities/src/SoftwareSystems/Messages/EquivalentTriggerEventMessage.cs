/*
 * Error message with code 1088 reporting a runnable together with an RTE event, added as
 * parameters in that order. It uses the shared SoftwareSystems module numbers.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class EquivalentTriggerEventMessage : RawMessage
  {
    #region CONSTRUCTION

    public EquivalentTriggerEventMessage(string Runnable, string RTEEvent) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1088;
      this.DialogFormat = DialogFormat.DialogMessage;
      AddParameter(Runnable);
      AddParameter(RTEEvent);
    }

    #endregion
  }
}
