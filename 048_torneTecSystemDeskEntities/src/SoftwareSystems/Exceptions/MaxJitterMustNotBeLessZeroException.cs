/*
 * Sealed entity exception for a MaxJitterMustNotBeLessZeroMessage. Its constructor forwards that
 * parameterless message to BaseEntityException and declares nothing else.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class MaxJitterMustNotBeLessZeroException : BaseEntityException
  {
    #region CONSTRUCTION
    public MaxJitterMustNotBeLessZeroException(MaxJitterMustNotBeLessZeroMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
