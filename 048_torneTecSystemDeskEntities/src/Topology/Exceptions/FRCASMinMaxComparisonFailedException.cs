/*
 * Sealed entity exception paired with FRCASMinMaxComparisonFailedMessage.
 */
namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    using Entities.EntityFoundation.Exceptions;
    using Messages;

    public sealed class FRCASMinMaxComparisonFailedException : BaseEntityException
    {
        /// <summary>
        /// Hands the parameterless message to the base constructor without adding any state.
        /// </summary>
        public FRCASMinMaxComparisonFailedException(FRCASMinMaxComparisonFailedMessage correspondingMessage)
            : base(correspondingMessage)
        { }
    }
}
