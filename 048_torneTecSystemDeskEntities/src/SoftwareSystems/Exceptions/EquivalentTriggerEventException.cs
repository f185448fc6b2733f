/*
 * Sealed entity exception for an EquivalentTriggerEventMessage. Its constructor forwards that
 * message to BaseEntityException, and the class defines nothing else.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class EquivalentTriggerEventException : BaseEntityException
  {
    #region CONSTRUCTION
    public EquivalentTriggerEventException(EquivalentTriggerEventMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
