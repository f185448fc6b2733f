/*
 * Wraps an EquivalentInterRunnableVariableAccessDetailMessage in a sealed BaseEntityException. The
 * constructor hands the message object to the base unchanged, and the class adds no state of its
 * own.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class EquivalentInterRunnableVariableAccessDetailException : BaseEntityException
  {
    #region CONSTRUCTION
    public EquivalentInterRunnableVariableAccessDetailException(EquivalentInterRunnableVariableAccessDetailMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
