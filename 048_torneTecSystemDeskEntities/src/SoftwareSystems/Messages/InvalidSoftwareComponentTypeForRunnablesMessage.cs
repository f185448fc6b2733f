/*
 * Error message with code 1099 and one parameter. The constructor argument, named
 * InterfaceElement, is added as the message's only parameter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  public class InvalidSoftwareComponentTypeForRunnablesMessage : RawMessage
  {
    #region CONSTRUCTION

    public InvalidSoftwareComponentTypeForRunnablesMessage(string InterfaceElement) : base(Severity.Error)
    {
      this.ModuleName = "SoftwareSystems";
      this.MainModuleNumber = 101;
      this.SubModuleNumber = 720;
      this.MessageCode = 1099;
      this.DialogFormat = DialogFormat.DialogMessage;
      this.AddParameter(InterfaceElement);
    }

    #endregion
  }
}
