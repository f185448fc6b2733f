/*
 * Carries an InternalValueIsSmallerThenMinValueMessage as a sealed entity exception. The
 * constructor forwards the message to BaseEntityException without adding any state of its own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InternalValueIsSmallerThenMinValueException : BaseEntityException
  {
    #region CONSTRUCTION
    public InternalValueIsSmallerThenMinValueException(InternalValueIsSmallerThenMinValueMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
