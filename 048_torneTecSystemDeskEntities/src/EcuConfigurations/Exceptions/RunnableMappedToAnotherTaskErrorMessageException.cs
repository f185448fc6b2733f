/*
 * Exception type whose four constructors each pass their arguments unchanged to
 * BaseEntityException, adding no fields or logic.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// No overload accepts a message object, so any error code or parameters must already be
    /// rendered into the string. The parameterless form passes nothing to the base.
    /// </summary>
    public class RunnableMappedToAnotherTaskErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToAnotherTaskErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToAnotherTaskErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToAnotherTaskErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RunnableMappedToAnotherTaskErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
