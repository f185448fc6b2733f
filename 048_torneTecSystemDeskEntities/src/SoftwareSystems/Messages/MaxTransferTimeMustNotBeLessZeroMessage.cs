namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that the max transfer time must not be less zero.
  /// </summary>
  public class MaxTransferTimeMustNotBeLessZeroMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MaxTransferTimeMustNotBeLessZeroMessage"/> class.
    /// </summary>
    public MaxTransferTimeMustNotBeLessZeroMessage(): base(Severity.Error)
    {
      // Error severity with no parameters; module, main and sub module numbers and message code
      // identify the message text.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1104;
      DialogFormat = DialogFormat.Generic;
    }
  }
}
