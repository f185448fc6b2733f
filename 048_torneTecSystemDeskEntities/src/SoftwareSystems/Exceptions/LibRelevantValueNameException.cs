/*
 * Sealed BaseEntityException raised with a LibRelevantValueNameMessage. The constructor forwards
 * that parameterless message to the base unchanged.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class LibRelevantValueNameException : BaseEntityException
  {
    #region CONSTRUCTION
    public LibRelevantValueNameException(LibRelevantValueNameMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
