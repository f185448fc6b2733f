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
    /// A message, that is thrown, when a Get method didn't
    /// have a chance to be completed, because an internal
    /// check has failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckGetCommonFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1040 is for a failed common Get check. The entity is required to be non-null. The
        /// parameter layout is shared with the Set, Add and Remove messages.
        /// </summary>
        public InternalCheckGetCommonFailedErrorMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1040;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
            // The name accompanies the id only when it is non-empty.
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
