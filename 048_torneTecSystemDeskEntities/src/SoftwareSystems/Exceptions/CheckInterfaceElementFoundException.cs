namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  /// <summary>
  /// This exception is thrown when the interface element has been found.
  /// </summary>
  public sealed class CheckInterfaceElementFoundException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CheckInterfaceElementFoundException"/> class.
    /// </summary>
    /// <param name = "correspondingMessage"> The corresponding message.</param>
    public CheckInterfaceElementFoundException(CheckInterfaceElementFoundMessage correspondingMessage): base(correspondingMessage)
    {
    }
  }
}
