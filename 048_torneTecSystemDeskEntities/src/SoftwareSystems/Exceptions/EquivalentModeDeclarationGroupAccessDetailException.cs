/*
 * Sealed BaseEntityException raised with an EquivalentModeDeclarationGroupAccessDetailMessage. The
 * constructor passes the message straight to the base class and adds no fields or behaviour.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class EquivalentModeDeclarationGroupAccessDetailException : BaseEntityException
  {
    #region CONSTRUCTION
    public EquivalentModeDeclarationGroupAccessDetailException(EquivalentModeDeclarationGroupAccessDetailMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
