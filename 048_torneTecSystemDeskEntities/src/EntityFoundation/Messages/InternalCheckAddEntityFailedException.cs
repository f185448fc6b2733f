using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System;
using MessageHandler = torneTec.Common.MessageHandler;


	namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// A message, that is thrown, when a check
    /// for adding an entity didn't have a chance to be completed,
    /// because an internal check has failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckAddEntityFailedMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1070 is for a failed check when adding an entity. The entity must not be null.
        /// Parameters are message, element type, id (with the name if it is non-empty), guid.
        /// </summary>
        public InternalCheckAddEntityFailedMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1070;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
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

    /// <summary>
    /// A message, that is thrown, when a check
    /// for adding didn't have a chance to be completed,
    /// because an internal check has failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckAddFailedMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1060 is used when no entity is at hand, so the only parameter is the message text.
        /// </summary>
        public InternalCheckAddFailedMessage(String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1060;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
        }
    }
}
