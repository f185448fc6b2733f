/*
 * Sealed entity exception whose only constructor demands a
 * ComProcessingPeriodMustNotBeNegativeMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class ComProcessingPeriodMustNotBeNegativeException : BaseEntityException
    {
        /// <summary>
        /// Forwards that message to the base constructor; the exception itself holds no fields.
        /// </summary>
        public ComProcessingPeriodMustNotBeNegativeException(ComProcessingPeriodMustNotBeNegativeMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
