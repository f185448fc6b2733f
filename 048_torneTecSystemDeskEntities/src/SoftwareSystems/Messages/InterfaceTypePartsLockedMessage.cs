/*
 * Warning message with code 1218 and no parameters. InterfaceTypePartsLockedException passes this
 * message's ToString() text to its base instead of the object.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InterfaceTypePartsLockedMessage : RawMessage
  {
    #region CONSTRUCTION

    public InterfaceTypePartsLockedMessage() : base(Severity.Warning)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1218;
      this.DialogFormat = DialogFormat.DialogMessage;
    }
    #endregion
  }
}
