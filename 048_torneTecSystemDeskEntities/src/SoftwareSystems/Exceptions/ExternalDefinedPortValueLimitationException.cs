/*
 * Sealed BaseEntityException whose constructor takes an ExternalDefinedPortValueLimitationMessage,
 * which has no parameters, and forwards it unchanged to the base.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class ExternalDefinedPortValueLimitationException : BaseEntityException
  {
    #region CONSTRUCTION
    public ExternalDefinedPortValueLimitationException(ExternalDefinedPortValueLimitationMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
