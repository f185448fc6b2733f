/*
 * Sealed BaseEntityException raised with an InconsistentPortOwnerMessage. It is declared in the
 * Messages namespace, unlike the other exception types here.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

  public sealed class InconsistentPortOwnerException : BaseEntityException
  {
    #region CONSTRUCTION
    public InconsistentPortOwnerException(InconsistentPortOwnerMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
    #endregion
  }
}
