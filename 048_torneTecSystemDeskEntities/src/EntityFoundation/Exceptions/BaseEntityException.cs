namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>Is the base class for all entity exceptions.</summary>
    /// <remarks>
    /// <para>
    /// This base class is used for all entity exceptions.
    /// </para>
    /// </remarks>
    public abstract class BaseEntityException : BaseException
    {
        /// <summary>Initializes a new instance of the <see cref="BaseEntityException" /> class.</summary>
        public BaseEntityException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseEntityException" /> class with a specified error
        /// message and a <see cref="RawMessage" />.</summary>
        /// <param name="correspondingMessage">
        /// The <see cref="RawMessage" /> that describes the error.</param>
        public BaseEntityException(RawMessage correspondingMessage)
            : this(MessageForwarder.GetMessageText(correspondingMessage))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseEntityException" /> class with a specified error message.
        /// </summary>
        /// <param name="errorDescription">The message that describes the error.</param>
        public BaseEntityException(string errorDescription)
            : base(errorDescription)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseEntityException" /> class with a specified error message
        /// and a reference to the inner exception that is the cause of this exception.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception. If the innerException parameter is not a null
        /// reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public BaseEntityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseEntityException" /> class with serialized data.</summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo" /> that holds the serialized object data about the exception being
        /// thrown.</param>
        /// <param name="context">
        /// The <see cref="StreamingContext" /> that contains contextual information about the source or destination.</param>
        public BaseEntityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
