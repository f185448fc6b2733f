/*
 * Builds the warning-severity message 101/720/1222 for a faulty connection, in dialog format M;
 * unlike its neighbours it carries no parameters, so callers pass no names.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages {
  /// <summary>
  /// Message ModuleName="SoftwareSystems", MainModuleNumber=101, SubModuleNumber=720, MessageCode=1222
  /// </summary>
  public class FaultyConnectionMessage : RawMessage {
    
    public FaultyConnectionMessage()
      : base(Severity.Warning) {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1222;
      this.DialogFormat = DialogFormat.M;
    }
  }
}
