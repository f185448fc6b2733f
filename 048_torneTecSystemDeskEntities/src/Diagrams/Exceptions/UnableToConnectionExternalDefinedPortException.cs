using torneTec.SystemDesk.Entities.Diagrams.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// Checks if the port on a instance is external defined. If that is true the port can 
    /// not connect to the instance.
    /// </summary>
    public sealed class UnableToConnectionExternalDefinedPortException : BaseEntityException
    {
        /// <summary>
        /// Instantiates an instance of type UnableToConnectionExternalDefinedPortException using parameter.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The associated message defining the Message property of the exception. Must not be null.
        /// </param>
        public UnableToConnectionExternalDefinedPortException(UnableToConnectionExternalDefinedPortMessage correspondingMessage)
            : base(correspondingMessage) { }
    }
}
