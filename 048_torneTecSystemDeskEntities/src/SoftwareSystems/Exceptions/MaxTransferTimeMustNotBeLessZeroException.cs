namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  /// <summary>
  /// This exception is thrown when the max transfer time is less zero.
  /// </summary>
  public sealed class MaxTransferTimeMustNotBeLessZeroException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MaxTransferTimeMustNotBeLessZeroException"/> class.
    /// </summary>
    /// <param name = "correspondingMessage"> The corresponding message.</param>
    public MaxTransferTimeMustNotBeLessZeroException(MaxTransferTimeMustNotBeLessZeroMessage correspondingMessage): base(correspondingMessage)
    {
    }
  }
}
