using torneTec.SystemDesk.Core.Exceptions;
using System;
using System.Runtime.Serialization;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Common base class of the exceptions of the software components.
    /// </summary>
    [Serializable]
    public abstract class SoftwareComponentsBaseException : BaseException
    {
        /// <summary>
        /// Abstract, so only concrete exceptions of the software components can be thrown. The
        /// constructors just forward to BaseException.
        /// </summary>
        public SoftwareComponentsBaseException()
            : base() { }

        public SoftwareComponentsBaseException(String message)
            : base(message) { }

        /// <summary>
        /// Constructor is necessary for sending exceptions remotely.
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected SoftwareComponentsBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Keeps the causing exception as the inner exception.
        /// </summary>
        public SoftwareComponentsBaseException(String message, Exception innerException)
            : base(message, innerException) { }
    }
}
