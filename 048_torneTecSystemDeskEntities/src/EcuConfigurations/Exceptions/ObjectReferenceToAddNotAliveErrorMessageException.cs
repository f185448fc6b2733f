using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case the element, where the object reference should be added to, is not alive
    /// </summary>
    public class ObjectReferenceToAddNotAliveErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectReferenceToAddNotAliveErrorMessageException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectReferenceToAddNotAliveErrorMessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectReferenceToAddNotAliveErrorMessageException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected ObjectReferenceToAddNotAliveErrorMessageException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
