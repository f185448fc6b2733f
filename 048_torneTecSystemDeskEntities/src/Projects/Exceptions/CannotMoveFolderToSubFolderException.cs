using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;

namespace torneTec.SystemDesk.Entities.Projects.Exceptions
{
  /// <summary>
  /// Defines an exception throws when a folder shall be moved to one of its subfolders.
  /// </summary>
  public sealed class CannotMoveFolderToSubFolderException : BaseEntityException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CannotMoveFolderToSubFolderException"/> class.
    /// </summary>
    /// <param name="correspondingMessage">The message of this exception.</param>
    public CannotMoveFolderToSubFolderException(CannotMoveFolderToSubFolderMessage correspondingMessage)
      : base(correspondingMessage)
    {
    }
  }
}
