/*
 * Sealed entity exception paired with InvalidUniquePropertyValueMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Messages;
    using EntityFoundation.Exceptions;

    public sealed class InvalidUniquePropertyValueException : BaseEntityException
    {
        /// <summary>
        /// Forwards the message, with its value, property and topology parameters, to the base
        /// constructor.
        /// </summary>
        public InvalidUniquePropertyValueException(InvalidUniquePropertyValueMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
