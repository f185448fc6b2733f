using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    /// <summary>
    /// Exception indicating that the signal ref cannot be null.
    /// </summary>
    public sealed class SystemSignalRefCannotBeNullException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="SystemSignalRefCannotBeNullException" /> .
        /// </summary>
        /// <param name="correspondingMessage">
        ///   A
        ///   <see cref="RawMessage" />
        ///   object representing the corresponding message of the exception.
        /// </param>
        public SystemSignalRefCannotBeNullException(SystemSignalRefCannotBeNullMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }

        #endregion
    }
}
