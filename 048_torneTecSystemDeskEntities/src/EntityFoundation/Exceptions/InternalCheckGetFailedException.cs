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
    public class InternalCheckGetFailedException : BaseException
    {
        /// <summary>
        /// This adds the property name and the entity details to the message. A null entity leaves
        /// the message as it is, and the property name is dropped.
        /// </summary>
        public InternalCheckGetFailedException(EntityBase entity, string propertyName, string message)
            : base(ExceptionMessage(entity, propertyName, message))
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        public InternalCheckGetFailedException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public InternalCheckGetFailedException()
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
        public InternalCheckGetFailedException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InternalCheckGetFailedException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected InternalCheckGetFailedException (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        private static string ExceptionMessage(EntityBase entity, string propertyName, string message)
        {
            // The property name shows only when an entity is given. For example, "failed" becomes
            // "failed ( property P of T <id>  ) ".
            if (entity != null)
            {
                message = message + " ( property " + propertyName;
                message = message + " of " + entity.ElementType;

                NamedEntity namedEntity = entity as NamedEntity;
                if (namedEntity != null)
                {
                    // The name is added only when its check passes, so building the message does
                    // not fail on a missing name.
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
