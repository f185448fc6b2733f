using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
	/// Exception which is used to notify that the number of incoming communication partner elements was invalid.
	/// </summary>
    public sealed class InvalidNumberOfIncomingVpuPortsException : BaseEntityException
    {
        /// <summary>
        /// Constructor to initialize exception with message for dataElement with given name and link.
        /// </summary>
        /// <param name="correspondingMessage">Message</param>
        public InvalidNumberOfIncomingVpuPortsException(InvalidNumberOfIncomingVpuPortsMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
