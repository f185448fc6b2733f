/*
 * Sealed entity exception paired with InvalidCommunicationChildTypeMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class InvalidCommunicationChildTypeException : BaseEntityException
    {
        /// <summary>
        /// The message's four parameters travel to the base constructor inside this single
        /// argument.
        /// </summary>
        public InvalidCommunicationChildTypeException(InvalidCommunicationChildTypeMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
