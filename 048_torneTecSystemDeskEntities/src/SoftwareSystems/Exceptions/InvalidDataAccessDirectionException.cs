/*
 * Accepts any RawMessage rather than a dedicated message type, so the caller supplies whichever
 * message to report. The sealed class forwards it to BaseEntityException.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

  public sealed class InvalidDataAccessDirectionException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidDataAccessDirectionException(RawMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
