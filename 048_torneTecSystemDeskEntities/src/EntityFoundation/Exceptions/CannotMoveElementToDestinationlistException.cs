using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// This exception is thrown when source list has packages and destination list has package groups.
    /// </summary>
    public sealed class CannotMoveElementToDestinationlistException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new <see cref="T:CannotMoveElementToDestinationlistException"/> instance,
        /// setting the corresponding message to the given parameter.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message stored in this exception.</param>
        public CannotMoveElementToDestinationlistException(CannotMoveElementToDestinationlistMessage correspondingMessage)
		  :base(correspondingMessage)
        {
        }
    }
}
