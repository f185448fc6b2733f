namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible sender
  /// </summary>
  public class NoCompatibleSenderAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleSenderAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ReceiverInterface">The receiver interface.</param>
    public NoCompatibleSenderAvailableMessage(string ReceiverInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The receiver interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1118;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ReceiverInterface);
    }
  }
}
