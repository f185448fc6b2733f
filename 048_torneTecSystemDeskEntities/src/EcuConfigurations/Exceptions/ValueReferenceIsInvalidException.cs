/*
 * Exception that can be built either from a ValueReferenceIsInvalidMessage or from plain text;
 * every constructor forwards directly to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// The message overload lets the structured error, code 1010 with no parameters, travel with
    /// the exception. The string, string-plus-inner and serialization constructors follow the
    /// pattern of the other exceptions here. The parameterless one passes nothing to the base.
    /// </summary>
    public class ValueReferenceIsInvalidException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueReferenceIsInvalidException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueReferenceIsInvalidException(ValueReferenceIsInvalidMessage baseMessage)
            : base(baseMessage)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueReferenceIsInvalidException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueReferenceIsInvalidException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected ValueReferenceIsInvalidException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
