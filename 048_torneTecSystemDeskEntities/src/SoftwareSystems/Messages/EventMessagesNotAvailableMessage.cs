/*
 * Builds the error-severity message 101/720/1089, in dialog format M, reporting that event
 * messages are not available for the sender-receiver interface whose name is passed as its only
 * parameter.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1089
  /// </summary>
  public class EventMessagesNotAvailableMessage : RawMessage {

    public EventMessagesNotAvailableMessage(string SenderReceiverInterface)
      : base(Severity.Error) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1089;
      this.DialogFormat = DialogFormat.M;
      this.AddParameter(SenderReceiverInterface);
    }
  }
}
