/*
 * Holds an exception type that adds nothing to BaseEntityException beyond its own type, which lets
 * a catch clause tell this case apart.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Its constructors cover the standard forms: no arguments, a message string, or a string with
    /// the inner exception that caused it. The protected SerializationInfo and StreamingContext
    /// pair is used during deserialization.
    /// </summary>
    public class RunnableNotInSelectedInternalBehaviourErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableNotInSelectedInternalBehaviourErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableNotInSelectedInternalBehaviourErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableNotInSelectedInternalBehaviourErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RunnableNotInSelectedInternalBehaviourErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
