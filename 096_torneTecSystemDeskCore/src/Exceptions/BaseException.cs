/*
 * Abstract base of the tool's exceptions. Its constructors only forward to Exception, and the
 * serialization constructor lets derived types follow the runtime's serialization pattern.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Core.Exceptions
{
    /// <summary>
    /// Base of the tool's exceptions.
    /// </summary>
    [Serializable]
    public abstract class BaseException : Exception
    {
        protected BaseException()
        {
        }

        protected BaseException(string message)
            : base(message)
        {
        }

        protected BaseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Used when a serialized instance is rebuilt.
        /// </summary>
        protected BaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
