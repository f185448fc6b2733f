/*
 * Sealed BaseEntityException for an InternalValueIsBiggerOrSmallerThenBaseTypeMessage. The
 * constructor forwards the message object, which holds Warning severity, to the base constructor
 * unchanged.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InternalValueIsBiggerOrSmallerThenBaseTypeException : BaseEntityException
  {
    #region CONSTRUCTION
    public InternalValueIsBiggerOrSmallerThenBaseTypeException(InternalValueIsBiggerOrSmallerThenBaseTypeMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
