using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// This exception is throwen if a SubContainer had added to an EcuInstance,
    /// but the SubContainer is already reference by its SuperContainer.
    /// </summary>
    public class SubContainerRecursiveErrorMessageException : BaseEntityException
    {
        /// <summary>
        /// Standard constructor for exceptions
        /// </summary>
        public SubContainerRecursiveErrorMessageException() { }
        /// <summary>
        /// Constructor for exceptions with message overridden
        /// </summary>
        /// <param name="message">The message to be thrown</param>
        public SubContainerRecursiveErrorMessageException(string message) : base(message) { }
        /// <summary>
        /// Constructor for wrapping exceptions
        /// </summary>
        /// <param name="message">The message to be thrown</param>
        /// <param name="innerException">The inner exception to be thrown</param>
        public SubContainerRecursiveErrorMessageException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Constructor for deserializing exceptions - don't change
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        protected SubContainerRecursiveErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
