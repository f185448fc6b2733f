/*
 * Derives from SoftwareComponentsBaseException and, unlike the BaseEntityException types here,
 * gives its base the message's ToString() text. A null message therefore throws
 * NullReferenceException before the base constructor runs.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
  using System;

  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

  [Serializable]
  public sealed class IncompatibleConversionException : SoftwareComponentsBaseException
  {
    #region CONSTRUCTION
    public IncompatibleConversionException(IncompatibleConversionMessage correspondingMessage)
      : base(correspondingMessage.ToString())
    {
    }
    #endregion
  }
}
