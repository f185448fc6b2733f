namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible server
  /// </summary>
  public class NoCompatibleServerAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleServerAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ClientInterface">The client interface.</param>
    public NoCompatibleServerAvailableMessage(string ClientInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The client interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1119;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ClientInterface);
    }
  }
}
