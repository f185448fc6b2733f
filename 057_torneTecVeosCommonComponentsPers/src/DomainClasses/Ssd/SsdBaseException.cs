/*
 * Defines a serializable exception hierarchy for the SSD domain classes: a base type and two
 * subclasses, each forwarding the four usual Exception constructors unchanged, so callers can
 * catch every SSD error through the base type.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// This exception may be thrown by classes implementing the ASAM-MCD-2MC Simulation Structure Description's standard domain object interface. 
    /// Other more specific exceptions may be derived from this base class.
    /// </summary>
    [Serializable()]
    public class SsdBaseException : Exception
    {
        public SsdBaseException() : base() { }
        public SsdBaseException(string message) : base(message) { }
        /// <summary>
        /// The protected serialization constructor lets instances be rebuilt from SerializationInfo
        /// on deserialization; derived types chain to it.
        /// </summary>
        protected SsdBaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public SsdBaseException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Thrown by the guid property setters when CheckTypeGuidFacets rejects a value, which happens
    /// only while facet checking is enabled.
    /// </summary>
    [Serializable()]
    public class SsdArgumentOutOfRangeException : SsdBaseException
    {
        public SsdArgumentOutOfRangeException() : base() { }
        public SsdArgumentOutOfRangeException(string message) : base(message) { }
        protected SsdArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public SsdArgumentOutOfRangeException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Adds no members, so only its type sets it apart from the base, and handlers select it by
    /// catch clause.
    /// </summary>
    [Serializable()]
    public class SsdPropertyValueNotSetException : SsdBaseException
    {
        public SsdPropertyValueNotSetException() : base() { }
        public SsdPropertyValueNotSetException(string message) : base(message) { }
        protected SsdPropertyValueNotSetException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public SsdPropertyValueNotSetException(string message, Exception innerException) : base(message, innerException) { }
    }
}
