using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using System;
using MessageHandler = torneTec.Common.MessageHandler;

	namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// A message, that is thrown, when property, read/write access
    /// to it or a Get method didn't have a chance to be completed,
    /// because an internal check has failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckGetFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1030 is for a failed Get/property check. The entity must not be null. Parameters
        /// are message, element type, id (with the name when present), guid.
        /// </summary>
        public InternalCheckGetFailedErrorMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1030;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
            // The name is added to the id slot only when it is non-empty.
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
