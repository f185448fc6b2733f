/*
 * Wraps an InvalidSoftwareComponentForInterfacKindMessage, which carries an interface type and a
 * software component type, in a sealed BaseEntityException by forwarding it to the base.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidSoftwareComponentForInterfacKindException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidSoftwareComponentForInterfacKindException(InvalidSoftwareComponentForInterfacKindMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
