using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case a task is mapped twice
    /// </summary>
    public class TaskAlreadyReferencedByOtherRunnableMappingException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TaskAlreadyReferencedByOtherRunnableMappingException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TaskAlreadyReferencedByOtherRunnableMappingException(TaskAlreadyReferencedByOtherRunnableMappingMessage baseMessage)
            : base(baseMessage)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TaskAlreadyReferencedByOtherRunnableMappingException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TaskAlreadyReferencedByOtherRunnableMappingException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected TaskAlreadyReferencedByOtherRunnableMappingException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors
    }
}
