/*
 * Serializable exception with no message of its own; the protected constructor rebuilds it from
 * serialized data.
 */
using System.Runtime.Serialization;
using System;

namespace CrtImplementationDetails
{
    [Serializable()]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public OpenMPWithMultipleAppdomainsException()
        {

        }
    }
}
