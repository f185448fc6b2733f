namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible mode receiver
  /// </summary>
  public class NoCompatibleModeReceiverAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleModeReceiverAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ModeSwitchSenderInterface">The mode switch sender interface.</param>
    public NoCompatibleModeReceiverAvailableMessage(string ModeSwitchSenderInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The mode switch sender interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1115;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ModeSwitchSenderInterface);
    }
  }
}
