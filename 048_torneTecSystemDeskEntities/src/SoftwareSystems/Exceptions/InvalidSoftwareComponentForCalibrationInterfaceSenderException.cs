/*
 * Sealed BaseEntityException for an InvalidSoftwareComponentForCalibrationInterfaceSenderMessage,
 * which carries one software component type string. The constructor forwards the message unchanged
 * and adds nothing.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidSoftwareComponentForCalibrationInterfaceSenderException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidSoftwareComponentForCalibrationInterfaceSenderException(InvalidSoftwareComponentForCalibrationInterfaceSenderMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
