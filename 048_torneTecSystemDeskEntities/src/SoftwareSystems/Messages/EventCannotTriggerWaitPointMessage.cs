/*
 * Warning-severity message with code 1223 and a single parameter, the RTE event name. It is one of
 * six messages here that use Warning rather than Error severity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using System.Runtime.CompilerServices;

  using torneTec.SystemDesk.Core;

  public class EventCannotTriggerWaitPointMessage : RawMessage
  {
    #region CONSTRUCTION

    public EventCannotTriggerWaitPointMessage(string rteEventName)
      : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1223;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(rteEventName);
    }

    #endregion CONSTRUCTION
  }
}
