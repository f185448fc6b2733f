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
    /// A message, that is thrown, when a method didn't have a
    /// chance to be completed, because an internal check has
    /// failed.
    /// This message is used by the ErrorPool.
    /// </summary>
    public class InternalCheckMethodFailedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Code 1050 is for a failed method check. It carries only the message text and has no
        /// entity parameters.
        /// </summary>
        public InternalCheckMethodFailedErrorMessage(String message)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1050;
            this.Severity = MessageHandler.Severity.eError;
            this.DialogFormat = MessageHandler.DialogFormat.eDialogOnly;
            AddParameter(message);
        }
    }
}
