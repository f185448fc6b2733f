using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
  /// <summary>
  /// Defines an exception throws when owner cannot be added to a child.
  /// </summary>
  public sealed class OwnerCannotBeAddedToChildException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="OwnerCannotBeAddedToChildException"/> class.
    /// </summary>
    /// <param name="correspondingMessage">The message of this exception.</param>
    public OwnerCannotBeAddedToChildException(OwnerCannotBeAddedToChildMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
  }
}
