/*
 * Declares a BaseEntityException subtype with no state of its own; every constructor forwards its
 * arguments unchanged to the matching base constructor.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Only string-based constructors exist, so no typed message object can be attached. The
    /// protected SerializationInfo constructor is the one the runtime calls when an instance is
    /// deserialized.
    /// </summary>
    public class ObjectToAddNotObjectReferenceErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectToAddNotObjectReferenceErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectToAddNotObjectReferenceErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectToAddNotObjectReferenceErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected ObjectToAddNotObjectReferenceErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
