namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible client
  /// </summary>
  public class NoCompatibleClientAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleClientAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ServerInterface">The server interface.</param>
    public NoCompatibleClientAvailableMessage(string ServerInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The server interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1114;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ServerInterface);
    }
  }
}
