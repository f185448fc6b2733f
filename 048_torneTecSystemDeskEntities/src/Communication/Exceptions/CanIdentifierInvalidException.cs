using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
  /// <summary>
  /// Defines an exception throws when a can identifier is invalid.
  /// </summary>
  public sealed class CanIdentifierInvalidException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CanIdentifierInvalidException"/> class.
    /// </summary>
    /// <param name="correspondingMessage">The message of this exception.</param>
    public CanIdentifierInvalidException(CanIdentifierInvalidMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
  }
}
