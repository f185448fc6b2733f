using System.Security.Permissions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Signalizes that a string is empty.
    /// </summary>
    public sealed class StringEmptyException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringEmptyException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding stringEmptyMessage message.</param>
        public StringEmptyException(StringEmptyMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
