using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Simulations.Exceptions
{
    /// <summary>
	/// Base class for all exceptions within the module.
	/// </summary>
    [Serializable]
    public class SimulationsBaseException : BaseEntityException
    {
        /// <summary>
        /// Constructor for raw messages.
        /// </summary>
        /// <param name="message">Contains the message which is basis for this exception.</param>
        protected SimulationsBaseException(RawMessage message)
            : base(message)
        {
        }
        /// <summary>
        /// Constructor for string messages.
        /// </summary>
        /// <param name="message">Contains the message which is basis for this exception.</param>
        protected SimulationsBaseException(string message) : base(message) { }



    }
}
