using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This exception indicates that negative position coordinates were provided.
    /// </summary>
    public sealed class NegativePositionCoordinatesException : BaseEntityException
    {
        /// <summary>
        /// This constructor creates a new exception.
        /// </summary>
        /// <param name="correspondingMessage">The message this exception is based on.</param>
        public NegativePositionCoordinatesException(NegativePositionCoordinatesMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
