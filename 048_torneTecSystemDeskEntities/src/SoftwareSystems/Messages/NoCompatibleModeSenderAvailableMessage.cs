namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible mode sender
  /// </summary>
  public class NoCompatibleModeSenderAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleModeSenderAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ModeSwitchReceiverInterface">The mode switch receiver interface.</param>
    public NoCompatibleModeSenderAvailableMessage(string ModeSwitchReceiverInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The mode switch receiver interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1116;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ModeSwitchReceiverInterface);
    }
  }
}
