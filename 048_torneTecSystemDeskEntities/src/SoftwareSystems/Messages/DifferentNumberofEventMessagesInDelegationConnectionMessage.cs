/*
 * Builds the error-severity message 101/720/1079 for a delegation connection whose two
 * sender-receiver interfaces differ in their number of event messages, shown in dialog format M.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1079
  /// </summary>
  public class DifferentNumberofEventMessagesInDelegationConnectionMessage : RawMessage {

    public DifferentNumberofEventMessagesInDelegationConnectionMessage(string SenderReceiverInterface1, string SenderReceiverInterface2)
      : base(Severity.Error) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1079;
      this.DialogFormat = DialogFormat.M;
      // The interfaces are added in argument order, first then second.
      this.AddParameter(SenderReceiverInterface1);
      this.AddParameter(SenderReceiverInterface2);
    }
  }
}
