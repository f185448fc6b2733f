/*
 * Defines the exception this component raises for archive failures, carrying a message and
 * optionally its cause, and keeps the serialization constructor so instances can be serialized.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

    /// <summary>
    /// Raised when an archive cannot be loaded, saved, validated or exported.
    /// </summary>
    [Serializable]
    public class PersistenceManagerException : SimulatorBaseException
    {
        public PersistenceManagerException(string message) : base(message)
        {
        }

        public PersistenceManagerException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Required by [Serializable]: the runtime calls it during deserialization, and the base
        /// class restores the message and inner exception.
        /// </summary>
        protected PersistenceManagerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
