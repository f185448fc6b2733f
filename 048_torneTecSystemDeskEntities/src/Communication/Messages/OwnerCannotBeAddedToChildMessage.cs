using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
  /// <summary>
  /// Defines the message of the <see cref="OwnerCannotBeAddedToChildException"/>.
  /// </summary>
  public class OwnerCannotBeAddedToChildMessage : RawMessage
  {
    #region Construction

    /// <summary>
    /// Initializes an instance of this message.
    /// </summary>
    /// <param name="owningFolder">Name of the source folder.</param>
    /// <param name="childFolder">Name of the target folder.</param>
    public OwnerCannotBeAddedToChildMessage(string owningFolder, string childFolder)
      : base(Severity.Error)
    {
      // Same main module number as the Projects messages, but its own sub module and code; keep
      // the four values together.
      this.ModuleName = "Communication";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 820;
      this.MessageCode = 1058;
      this.DialogFormat = DialogFormat.MsgFormat;
      // The owning folder is added before the child, so this call order must stay as it is.
      this.AddParameter(owningFolder);
      this.AddParameter(childFolder);
    }
    #endregion
  }
}
