/*
 * Raises an EventCannotTriggerWaitPointMessage through BaseEntityException, forwarding the message
 * object as it is. The type is sealed and holds no state of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class EventCannotTriggerWaitPointException : BaseEntityException
  {
    #region CONSTRUCTION
    public EventCannotTriggerWaitPointException(EventCannotTriggerWaitPointMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
