namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  /// <summary>
  /// This exception is thrown when a data interface cannot be deleted because it is used by a <see cref="ConnectionDetailValue"/> element
  /// </summary>
  public sealed class ConnectionDetailForInterfaceElementExistsException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ConnectionDetailForInterfaceElementExistsException"/> class.
    /// </summary>
    /// <param name = "correspondingMessage"> The corresponding message.</param>
    public ConnectionDetailForInterfaceElementExistsException(ConnectionDetailForInterfaceElementExistsMessage correspondingMessage): base(correspondingMessage)
    {
    }
  }
}
