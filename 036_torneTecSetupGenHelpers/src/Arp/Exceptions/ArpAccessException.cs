/*
 * Defines a serializable exception type that can carry a message and an inner exception, with the
 * usual constructor set including the serialization one.
 */
using System;

namespace torneTec.SetupGen.Helpers.Arp.Exceptions
{
    [Serializable]
    public class ArpAccessException : Exception
    {
        public ArpAccessException() { }

        public ArpAccessException(string message)
            : base(message) { }

        /// <summary>
        /// Keeps the original failure as InnerException so its stack trace survives wrapping.
        /// </summary>
        public ArpAccessException(string message, Exception inner)
            : base(message, inner) { }

#pragma warning disable SYSLIB0051
        protected ArpAccessException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
#pragma warning restore SYSLIB0051
    }
}
