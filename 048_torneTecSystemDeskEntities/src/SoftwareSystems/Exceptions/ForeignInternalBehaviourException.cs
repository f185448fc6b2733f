/*
 * Wraps a ForeignInternalBehaviourMessage, which carries the internal behaviour string, in a
 * sealed BaseEntityException by forwarding the message to the base constructor.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class ForeignInternalBehaviourException : BaseEntityException
  {
    #region CONSTRUCTION
    public ForeignInternalBehaviourException(ForeignInternalBehaviourMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
