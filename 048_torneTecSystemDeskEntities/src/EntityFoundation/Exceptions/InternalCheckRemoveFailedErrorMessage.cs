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
    /// A message, that is thrown, when a check
    /// for removing an entity didn't have a chance to be completed,
    /// because an internal check has failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckRemoveFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1080 is for a failed removal check. The entity must not be null because ElementType
        /// is read directly. The parameter order matches the other entity messages.
        /// </summary>
        public InternalCheckRemoveFailedErrorMessage(EntityBase entity, String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1080;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
            AddParameter(entity.ElementType);
            String name, id, guid;
            EntityMessageHelper.GetEntityMessageInfos(entity, out name, out id, out guid);
            // An empty or null name means only the id is passed for that slot.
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
