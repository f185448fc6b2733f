/*
 * Builds the error-severity message 101/720/1242 reporting an initial value that is too large, in
 * dialog format M; it takes no parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1242
  /// </summary>
  public class InitValueTooLargeMessage : RawMessage {
    
    public InitValueTooLargeMessage()
      : base(Severity.Error) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1242;
      this.DialogFormat = DialogFormat.M;
    }
  }
}
