/*
 * Raised with an InterfaceElementConnectionIsLimitedToOutputElementsMessage. The sealed class
 * forwards that parameterless message unchanged to BaseEntityException and declares nothing else.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InterfaceElementConnectionIsLimitedToOutputElementsException : BaseEntityException
  {
    #region CONSTRUCTION
    public InterfaceElementConnectionIsLimitedToOutputElementsException(InterfaceElementConnectionIsLimitedToOutputElementsMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
    #endregion
  }
}
