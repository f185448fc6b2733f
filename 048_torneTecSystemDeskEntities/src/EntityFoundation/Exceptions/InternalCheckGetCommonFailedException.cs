using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Exception for internal get failure.
    /// </summary>	
    [Serializable()]
    public class InternalCheckGetCommonFailedException : BaseException
    {
        /// <summary>
        /// This appends the entity's type, name and id to the message. A null entity leaves the
        /// message as it is.
        /// </summary>
        public InternalCheckGetCommonFailedException(EntityBase entity, string message)
            : base(ExceptionMessage(entity, message))
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        public InternalCheckGetCommonFailedException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public InternalCheckGetCommonFailedException()
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        /// <param name="ex">
        ///     Occurred exception.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1058:TypesShouldNotExtendCertainBaseTypes", Justification = "Generator design error.")]
        public InternalCheckGetCommonFailedException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InternalCheckGetCommonFailedException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected InternalCheckGetCommonFailedException (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        private static string ExceptionMessage(EntityBase entity, string message)
        {
            // A null entity gives back the bare message unchanged.
            if (entity != null)
            {
                message = message + " ( " + entity.ElementType;
                NamedEntity namedEntity = entity as NamedEntity;
                if (namedEntity != null)
                {
                    // The name is added only when its check passes. The id is added for every
                    // named entity.
                    if (namedEntity.CheckGetName())
                    {
                        message = message + " named " + namedEntity.Name;
                    }
                    message = message + " <" + namedEntity.Id + "> ";
                }
                message = message + " ) ";
            }
            return message;
        }

    }
}
