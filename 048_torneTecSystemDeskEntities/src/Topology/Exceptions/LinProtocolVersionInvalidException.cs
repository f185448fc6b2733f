/*
 * Sealed entity exception paired with LinProtocolVersionInvalidMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class LinProtocolVersionInvalidException : BaseEntityException
    {
        /// <summary>
        /// Forwards the parameterless message to the base constructor and adds no fields.
        /// </summary>
        public LinProtocolVersionInvalidException(LinProtocolVersionInvalidMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
