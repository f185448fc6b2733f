/*
 * Builds the error-severity message 101/720/1127, in dialog format M, for a port that already has
 * connected mode receivers.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1127
  /// </summary>
  public class PortContainsAlreadyConnectedModeReceiversMessage : RawMessage {

    public PortContainsAlreadyConnectedModeReceiversMessage(string Port1, string Port2)
      : base(Severity.Error) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1127;
      this.DialogFormat = DialogFormat.M;
      // Both port names are added as parameters, first argument first.
      this.AddParameter(Port1);
      this.AddParameter(Port2);
    }
  }
}
