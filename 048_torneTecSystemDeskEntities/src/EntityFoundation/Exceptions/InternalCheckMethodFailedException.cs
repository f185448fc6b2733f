using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Core.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Exception for internal method failure.
    /// </summary>	
    [Serializable()]
    public class InternalCheckMethodFailedException : BaseException
    {
        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        public InternalCheckMethodFailedException(string message)
            : base(message)
        {
            
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public InternalCheckMethodFailedException()
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        /// <param name="ex">
        ///     Occurred exception.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1058:TypesShouldNotExtendCertainBaseTypes", Justification = "Generator design error.")]
        public InternalCheckMethodFailedException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InternalCheckMethodFailedException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected InternalCheckMethodFailedException (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
    }
}
