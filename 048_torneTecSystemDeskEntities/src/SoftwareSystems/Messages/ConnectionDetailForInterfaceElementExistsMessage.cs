namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that a data interface cannot be deleted because it is used by a <see cref="ConnectionDetailValue"/> element
  /// </summary>
  public class ConnectionDetailForInterfaceElementExistsMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ConnectionDetailForInterfaceElementExistsMessage"/> class.
    /// </summary>
    public ConnectionDetailForInterfaceElementExistsMessage(): base(Severity.Information)
    {
      // Information severity with no parameters; these numbers and the code identify the text
      // shown when a used data interface is kept.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1186;
      DialogFormat = DialogFormat.Generic;
    }
  }
}
