using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// <para>This class represents the exception that a name already exists.</para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown when a name already exists.
    /// </remarks>
    public sealed class NameAlreadyExistsException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameAlreadyExistsException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameAlreadyExistsMessage"/> to
        /// this <see cref="NameAlreadyExistsException"/>.
        /// </param>
        public NameAlreadyExistsException(NameAlreadyExistsMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
