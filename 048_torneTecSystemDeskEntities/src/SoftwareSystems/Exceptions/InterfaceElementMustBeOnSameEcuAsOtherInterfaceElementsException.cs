/*
 * Sealed entity exception for an InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage.
 * It forwards the message object unchanged to the BaseEntityException constructor and holds no
 * state.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsException : BaseEntityException
  {
    #region CONSTRUCTION
    public InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsException(InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
    #endregion
  }
}
