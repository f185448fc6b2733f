namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This messages indicates that the interface element has been found.
  /// </summary>
  public class CheckInterfaceElementFoundMessage : RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CheckInterfaceElementFoundMessage"/> class.
    /// </summary>
    public CheckInterfaceElementFoundMessage(): base(Severity.Information)
    {
      // Information severity with no parameters; module, main and sub module numbers and message
      // code together identify the message text.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1172;
      DialogFormat = DialogFormat.Generic;
    }
  }
}
