using System;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Components.BackplaneManager.Exceptions
{
    /// <summary>
    /// Base class for all BackplaneManager specific exceptions.
    /// </summary>
    public class BackplaneManagerBaseException : OffSimBaseException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackplaneManagerBaseException"/> class.
        /// </summary>
        public BackplaneManagerBaseException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BackplaneManagerBaseException"/> class. 
        /// </summary>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        public BackplaneManagerBaseException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BackplaneManagerBaseException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message that describes the error.
        /// </param>
        /// <param name="innerException">
        /// The inner exception.
        /// </param>
        public BackplaneManagerBaseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
