/*
 * Sealed BaseEntityException carrying an InconsistentModeSwitctEventMessage, whose parameter holds
 * link info for the mode switch event. The constructor only forwards the message to the base.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InconsistentModeSwitctEventException : BaseEntityException
  {
    #region CONSTRUCTION
    public InconsistentModeSwitctEventException(InconsistentModeSwitctEventMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
    #endregion
  }
}
