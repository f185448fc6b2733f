/*
 * Reports a property access or Set operation that a failed internal check stopped, in two forms.
 * The exception's text names the property and the entity's type, name and id. The ErrorMessage
 * uses code 1010 and carries the entity facts as parameters but takes no property name. The
 * exception text is built by a static helper inside the base-constructor call, so it works only
 * from its arguments.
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
    /// An exception that is thrown, when property, read/write access
    /// to it or a Set method didn't have a chance to be completed,
    /// because an internal check has failed.
    /// </summary>
    [Serializable]
    public class InternalCheckSetFailedException : BaseException
    {
        /// <summary>
        /// Builds the text only when entity is non-null, so a null entity drops the property name
        /// as well. Example: "Write failed", property Width, ElementType Port, no readable name, Id
        /// 7 gives "Write failed ( property Width of Port &lt;7&gt;  ) ".
        /// </summary>
        private static String ExceptionMessage(EntityBase entity, String propertyName, String message)
        {
            if (entity != null)
            {
                message += " ( property " + propertyName;
                message += " of " + entity.ElementType;
                if (entity is NamedEntity)
                {
                    NamedEntity ne = (entity as NamedEntity);
                    // A failing CheckGetName only leaves out the name, and the id is still added.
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

        public InternalCheckSetFailedException(EntityBase entity, String propertyName, String message)
            : base(ExceptionMessage(entity, propertyName, message)) { }

        public InternalCheckSetFailedException(String message)
            : base(message) { }

        public InternalCheckSetFailedException()
            : base() { }

        public InternalCheckSetFailedException(String message, Exception ex) 
            : base(message, ex) { }

        /// <summary>
        /// Constructor is necessary for sending exceptions remotely.
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected InternalCheckSetFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    public class InternalCheckSetFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// No property name reaches this message, so the property is named only in the exception
        /// text. entity must be non-null because ElementType is read directly.
        /// </summary>
        public InternalCheckSetFailedErrorMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1010;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
            // Both branches make the same number of AddParameter calls, keeping guid last.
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
