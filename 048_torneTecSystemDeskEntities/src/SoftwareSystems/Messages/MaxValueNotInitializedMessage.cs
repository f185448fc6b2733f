/*
 * Error message with code 1054 and no parameters. Like the other parameterless messages, every
 * instance has the same fixed fields.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class MaxValueNotInitializedMessage : RawMessage
  {
    #region CONSTRUCTION

    public MaxValueNotInitializedMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1054;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
