using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case an parameter object reference is set to NULL
    /// </summary>
    public class ParameterObjectReferencingNullException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterObjectReferencingNullException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterObjectReferencingNullException(ParameterObjectReferencingNullMessage baseMessage)
            : base(baseMessage)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterObjectReferencingNullException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterObjectReferencingNullException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected ParameterObjectReferencingNullException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
