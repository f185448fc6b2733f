/*
 * Sealed entity exception raised with an InvalidInitValueNullMessage. Its single constructor
 * forwards that parameterless message to BaseEntityException unchanged.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidInitValueNullException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidInitValueNullException(InvalidInitValueNullMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
