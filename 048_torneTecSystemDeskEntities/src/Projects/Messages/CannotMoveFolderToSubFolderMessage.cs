using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Projects.Messages
{
  /// <summary>
  /// Defines the message of the <see cref="CannotMoveFolderToSubFolderException"/>.
  /// </summary>
  public class CannotMoveFolderToSubFolderMessage : RawMessage
  {
    #region Construction

    /// <summary>
    /// Initializes an instance of this message.
    /// </summary>
    /// <param name="sourceName">Name of source folder.</param>
    /// <param name="targetName">Name of target folder.</param>
    public CannotMoveFolderToSubFolderMessage(string sourceName, string targetName)
      : base(Severity.Error)
    {
      // The module name, main and sub module numbers and the message code together identify this
      // message, so change none of them alone.
      this.ModuleName = "Projects";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 320;
      this.MessageCode = 1005;
      this.DialogFormat = DialogFormat.MsgFormat;
      // Source is added before target; keep this call order, since it sets the order the message
      // receives its parameters.
      this.AddParameter(sourceName);
      this.AddParameter(targetName);
    }
    #endregion
  }
}
