using System;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core.Exceptions;

namespace torneTec.SystemDesk.Components.ValidationManager.Exceptions
{
    /// <summary>
    /// Indicates that an internal error at the
    /// Validation Manager occurred.
    /// </summary>
    [Serializable]
    public class ValidationManagerInternalErrorException : BaseException
    {
        /// <summary>
        /// Constructs an <see cref="ValidationManagerInternalErrorException"/>
        /// with a detailed message.
        /// </summary>
        /// <param name="message">Message that describes the error.</param>
        public ValidationManagerInternalErrorException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructs an <see cref="ValidationManagerInternalErrorException"/>.
        /// </summary>
        public ValidationManagerInternalErrorException()
            : base()
        { }

        /// <summary>
        /// Constructs an <see cref="ValidationManagerInternalErrorException"/>
        /// with a detailed message and an inner exception.
        /// </summary>
        /// <param name="message">Message that described the error.</param>
        /// <param name="ex">An exception that is the cause of the current exception,
        /// or null reference (<b>Nothing</b> in Visual Basic) if no inner
        /// exception is specified</param>
        public ValidationManagerInternalErrorException(string message, Exception ex)
            : base (message, ex)
        {}

        /// <summary>
        /// Initializes an <see cref="ValidationManagerInternalErrorException"/>
        /// with serialized data.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        protected ValidationManagerInternalErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Indicates that an exception occurred while reading or
    /// processing the Xml validation config.
    /// </summary>
    [Serializable]
    public class XmlConfigurationException : BaseException
    {
        /// <summary>
        /// Constructs an <see cref="XmlConfigurationException"/>
        /// with a detailed message.
        /// </summary>
        /// <param name="message">Message that describes the error.</param>
        public XmlConfigurationException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructs an <see cref="XmlConfigurationException"/>.
        /// </summary>
        public XmlConfigurationException()
            : base()
        { }

        /// <summary>
        /// Constructs an <see cref="XmlConfigurationException"/>
        /// with a detailed message and an inner exception.
        /// </summary>
        /// <param name="message">Message that described the error.</param>
        /// <param name="ex">An exception that is the cause of the current exception,
        /// or null reference (<b>Nothing</b> in Visual Basic) if no inner
        /// exception is specified</param>
        public XmlConfigurationException(string message, Exception ex)
            : base (message, ex)
        { }

        /// <summary>
        /// Initializes an <see cref="XmlConfigurationException"/>
        /// with serialized data.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        protected XmlConfigurationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
