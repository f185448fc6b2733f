using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    /// <summary>
    /// This is the exception which will be thrown if a port is added to a list whose communication direction differs from the port's.
    /// </summary>
    public sealed class CannotAddPortWithThisCommunicationDirectionException : BaseEntityException
    {
        /// <summary>
        /// initializes a new instance of CannotAddPortWithThisCommunicationDirectionException.
        /// </summary>
        /// <param name="correspondingMessage">CannotAddPortWithThisCommunicationDirectionMessage.</param>
        public CannotAddPortWithThisCommunicationDirectionException(CannotAddPortWithThisCommunicationDirectionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
