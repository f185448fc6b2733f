/*
 * Sealed BaseEntityException for an
 * InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage, which carries one software
 * component type string. The constructor forwards the message unchanged and adds no members.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidSoftwareComponentForCalibrationInterfaceReceiverException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidSoftwareComponentForCalibrationInterfaceReceiverException(InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
