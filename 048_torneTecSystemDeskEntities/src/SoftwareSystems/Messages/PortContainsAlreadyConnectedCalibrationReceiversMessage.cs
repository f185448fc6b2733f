/*
 * Builds the error-severity message 101/720/1125, in dialog format M, for a port that already has
 * connected calibration receivers.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1125
  /// </summary>
  public class PortContainsAlreadyConnectedCalibrationReceiversMessage : RawMessage {

    public PortContainsAlreadyConnectedCalibrationReceiversMessage(string Port1, string Port2)
      : base(Severity.Error) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1125;
      this.DialogFormat = DialogFormat.M;
      // The two port names become the message parameters in argument order.
      this.AddParameter(Port1);
      this.AddParameter(Port2);
    }
  }
}
