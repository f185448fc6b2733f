namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible receiver
  /// </summary>
  public class NoCompatibleReceiverAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleReceiverAvailableMessage"/> class.
    /// </summary>
    /// <param name = "SenderInterface">The sender interface.</param>
    public NoCompatibleReceiverAvailableMessage(string SenderInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The sender interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1117;
      DialogFormat = DialogFormat.Generic;
      AddParameter(SenderInterface);
    }
  }
}
