/*
 * Error message with code 1224 and no parameters, shown with DialogFormat.DialogWarning. Every
 * instance carries the same fixed severity, code and module fields.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage : RawMessage
  {
    #region CONSTRUCTION

    public InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage() : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1224;
      this.DialogFormat = DialogFormat.DialogWarning;
    }

    #endregion
  }
}
