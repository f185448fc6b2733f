using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Provides an exception for a wrong base type of the record layout.
    /// </summary>
    public sealed class InvalidRecordLayoutBaseTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the InvalidRecordLayoutBaseTypeException class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding message.</param>
        public InvalidRecordLayoutBaseTypeException(InvalidRecordLayoutBaseTypeMessage correspondingMessage) : base(correspondingMessage)
        {
        }
    }
}
