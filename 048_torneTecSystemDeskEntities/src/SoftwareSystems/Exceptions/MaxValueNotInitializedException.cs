/*
 * Sealed BaseEntityException raised with a MaxValueNotInitializedMessage. The constructor passes
 * the message to the base class unchanged and adds no state.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class MaxValueNotInitializedException : BaseEntityException
  {
    #region CONSTRUCTION
    public MaxValueNotInitializedException(MaxValueNotInitializedMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
