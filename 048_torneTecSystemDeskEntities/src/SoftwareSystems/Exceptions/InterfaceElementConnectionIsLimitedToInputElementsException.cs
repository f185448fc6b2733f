/*
 * Raised with an InterfaceElementConnectionIsLimitedToInputElementsMessage. The sealed class
 * forwards that parameterless message to BaseEntityException and adds no members.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InterfaceElementConnectionIsLimitedToInputElementsException : BaseEntityException
  {
    #region CONSTRUCTION
    public InterfaceElementConnectionIsLimitedToInputElementsException(InterfaceElementConnectionIsLimitedToInputElementsMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
    #endregion
  }
}
