/*
 * Wraps an InvalidInterfaceModeForCalibrationInitValueMessage, which carries the calibration
 * element string, in a sealed BaseEntityException by forwarding the message to the base
 * constructor.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  public sealed class InvalidInterfaceModeForCalibrationInitValueException : BaseEntityException
  {
    #region CONSTRUCTION
    public InvalidInterfaceModeForCalibrationInitValueException(InvalidInterfaceModeForCalibrationInitValueMessage correspondingMessage) : base(correspondingMessage)
    {
    }
    #endregion
  }
}
