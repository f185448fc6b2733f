/*
 * Sealed entity exception for an InvalidSoftwareComponentTypeForRunnablesMessage. The constructor
 * passes that one-parameter message to BaseEntityException and adds no state of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidSoftwareComponentTypeForRunnablesException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidSoftwareComponentTypeForRunnablesException(InvalidSoftwareComponentTypeForRunnablesMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
