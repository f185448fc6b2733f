/*
 * Carries an EquivalentOperationAccessDetailMessage as a sealed entity exception. Its only member
 * is a constructor that forwards the typed message to BaseEntityException.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class EquivalentOperationAccessDetailException : BaseEntityException
  {
    #region CONSTRUCTION
    public EquivalentOperationAccessDetailException(EquivalentOperationAccessDetailMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
