namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
	using System;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.Topology.Messages;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

    /// <summary>
    /// Exception occurs when the communication processing period is chosen to be negative or equal to 0.
    /// </summary>
    /// \ingroup Entities_Topology_Clf
    public sealed class InvalidComProcessingPeriodException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidComProcessingPeriodException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public InvalidComProcessingPeriodException(InvalidComProcessingPeriodMessage correspondingMessage) 
					: base(correspondingMessage)
		{
		}
	}
}
