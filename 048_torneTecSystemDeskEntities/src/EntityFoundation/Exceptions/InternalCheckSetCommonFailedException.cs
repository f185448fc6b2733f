/*
 * Reports a Set operation that a failed internal check stopped, in two forms. The exception's text
 * is the caller's message extended with the entity's type, name and id. The ErrorMessage carries
 * the same facts as separate parameters under code 1020. The exception text is built by a static
 * helper inside the base-constructor call, so the helper can use only its arguments and no
 * instance state.
 */
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using System;
using System.Runtime.Serialization;
using MessageHandler = torneTec.Common.MessageHandler;


	namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// An exception that is thrown, when a Set method didn't
    /// have a chance to be completed, because an internal
    /// check has failed.
    /// </summary>
    [Serializable]
    public class InternalCheckSetCommonFailedException : BaseException
    {
        /// <summary>
        /// Appends an entity suffix to the message, and a null entity returns the message
        /// unchanged. Example: "Set failed", ElementType Port, readable name P1, Id 7 gives "Set
        /// failed ( Port named P1 &lt;7&gt;  ) ".
        /// </summary>
        private static String ExceptionMessage(EntityBase entity, String message)
        {
            if (entity != null)
            {
                message += " ( " + entity.ElementType;
                if (entity is NamedEntity)
                {
                    NamedEntity ne = (entity as NamedEntity);
                    // The name is added only when CheckGetName succeeds, but the id is added for
                    // every NamedEntity. Other entities get only their type.
                    if (ne.CheckGetName())
                    {
                        message += " named " + ne.Name;
                    }
                    message += " <" + ne.Id + "> ";
                }
                message += " ) ";
            }
            return message;
        }

        public InternalCheckSetCommonFailedException(EntityBase entity, String message)
            : base(ExceptionMessage(entity, message)) { }

        public InternalCheckSetCommonFailedException(String message)
            : base(message) { }

        public InternalCheckSetCommonFailedException()
            : base() { }

        public InternalCheckSetCommonFailedException(String message, Exception ex)
            : base(message, ex) { }
        
        /// <summary>
        /// Constructor is necessary for sending exceptions remotely.
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected InternalCheckSetCommonFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }        
    }

    public class InternalCheckSetCommonFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Unlike ExceptionMessage, this reads entity.ElementType with no null test, so entity must
        /// not be null.
        /// </summary>
        public InternalCheckSetCommonFailedErrorMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1020;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            // Parameters go in a fixed order: message, element type, id (with name when present),
            // then guid.
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
            // With a non-empty name, id and name go in one call, otherwise id alone, so four
            // AddParameter calls happen in either branch.
            if (!String.IsNullOrEmpty(name))
            {
                AddParameter(id, name);
            }
            else
            {
                AddParameter(id);
            }
            AddParameter(guid);
        }
    }
}
