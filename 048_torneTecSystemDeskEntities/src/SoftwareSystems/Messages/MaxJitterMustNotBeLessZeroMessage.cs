/*
 * Error message with code 1103 and no parameters, so instances differ in nothing. It is set with
 * the shared SoftwareSystems module fields and the DialogMessage format.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class MaxJitterMustNotBeLessZeroMessage : RawMessage
  {
    #region CONSTRUCTION

    public MaxJitterMustNotBeLessZeroMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1103;
      this.DialogFormat = DialogFormat.DialogMessage;
    }

    #endregion
  }
}
