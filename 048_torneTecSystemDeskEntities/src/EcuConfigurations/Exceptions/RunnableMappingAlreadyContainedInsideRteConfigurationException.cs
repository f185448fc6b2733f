using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case a runnable is mapped twice
    /// </summary>
    public class RunnableMappingAlreadyContainedInsideRteConfigurationException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappingAlreadyContainedInsideRteConfigurationException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappingAlreadyContainedInsideRteConfigurationException(RunnableMappingAlreadyContainedInsideRteConfigurationMessage baseMessage)
            : base(baseMessage)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappingAlreadyContainedInsideRteConfigurationException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappingAlreadyContainedInsideRteConfigurationException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected RunnableMappingAlreadyContainedInsideRteConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
