/*
 * Sealed entity exception for an InavailableOrInconsistentModeAccessMessage. The constructor
 * passes the message on to BaseEntityException, and the class adds nothing further.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InavailableOrInconsistentModeAccessException : BaseEntityException
  {
    #region CONSTRUCTION
    public InavailableOrInconsistentModeAccessException(InavailableOrInconsistentModeAccessMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
