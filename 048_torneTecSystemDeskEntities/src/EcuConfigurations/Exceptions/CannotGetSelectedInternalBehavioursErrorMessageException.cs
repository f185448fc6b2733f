/*
 * Defines an exception type for the EcuConfigurations entities that adds no members of its own and
 * offers the usual four constructors, each forwarding straight to BaseEntityException.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// No constructor takes a typed message object, so callers pass a plain string, optionally with
    /// the causing exception. The protected constructor rebuilds an instance from
    /// SerializationInfo.
    /// </summary>
    public class CannotGetSelectedInternalBehavioursErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CannotGetSelectedInternalBehavioursErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CannotGetSelectedInternalBehavioursErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CannotGetSelectedInternalBehavioursErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected CannotGetSelectedInternalBehavioursErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
