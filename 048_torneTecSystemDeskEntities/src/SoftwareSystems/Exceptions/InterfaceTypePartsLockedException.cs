/*
 * Like IncompatibleConversionException, derives from SoftwareComponentsBaseException and is marked
 * Serializable. It passes the message's ToString() text, so a null message throws
 * NullReferenceException.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using System;

  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  [Serializable]
  public sealed class InterfaceTypePartsLockedException : SoftwareComponentsBaseException
  {
    #region CONSTRUCTION
    public InterfaceTypePartsLockedException(InterfaceTypePartsLockedMessage correspondingMessage)
      : base(correspondingMessage.ToString())
    {
    }
    #endregion
  }
}
