/*
 * Common base exception of the simulator libraries, with the usual message and inner-exception
 * constructors and the protected constructor that rebuilds an instance from SerializationInfo when
 * it is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// Base of all exceptions of the simulator libraries and components.
    /// </summary>
    [Serializable]
    public class OffSimBaseException : Exception
    {
        public OffSimBaseException()
        {
        }

        public OffSimBaseException(string message) : base(message)
        {
        }

        public OffSimBaseException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected OffSimBaseException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
