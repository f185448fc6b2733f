using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// Exception for internal add failure.
    /// </summary>	
    [Serializable()]
    public class InternalCheckAddEntityFailedException : BaseException
    {
        /// <summary>
        /// This appends the entity's type, name and id to the message. A null entity leaves the
        /// message as it is.
        /// </summary>
        public InternalCheckAddEntityFailedException(EntityBase entity, string message)
            : base(ExceptionMessage(entity, message))
        {
        }		

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="message">
        ///     Exception message.
        /// </param>
        public InternalCheckAddEntityFailedException(string message)
            : base(message)
        {
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        public InternalCheckAddEntityFailedException()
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
        public InternalCheckAddEntityFailedException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the InternalCheckAddEntityFailedException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected InternalCheckAddEntityFailedException (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        private static string ExceptionMessage(EntityBase entity, string message)
        {
            // A null entity gives back the bare message. For example, "failed" becomes "failed ( T
            // named N <id>  ) ".
            if (entity != null)
            {
                message = message + " ( " + entity.ElementType;
                NamedEntity namedEntity = entity as NamedEntity;
                if (namedEntity != null)
                {
                    // The name is added only when reading it passes its check, so building the
                    // message does not fail on a missing name.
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
