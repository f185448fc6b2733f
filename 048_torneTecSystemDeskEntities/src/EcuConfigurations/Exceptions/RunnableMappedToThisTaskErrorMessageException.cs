/*
 * Same shape as RunnableMappedToAnotherTaskErrorMessageException: four constructors, each
 * delegating directly to BaseEntityException without adding state.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// It can be created empty, with a message, or with a message and its cause. The protected
    /// constructor rebuilds it from serialized data, and there is no overload for a typed message
    /// object.
    /// </summary>
    public class RunnableMappedToThisTaskErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToThisTaskErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToThisTaskErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappedToThisTaskErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RunnableMappedToThisTaskErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

    }
}
