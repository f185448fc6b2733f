using Severity = torneTec.Common.MessageHandler.Severity;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager rule set file does not exist error message.
    /// </summary>
    internal class ValidationManagerFileDoesNotExistErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationManagerFileDoesNotExistErrorMessage.
        /// </summary>
        internal ValidationManagerFileDoesNotExistErrorMessage(string fileName)
        {
            // Error raised when a rule set file path does not exist. Its one parameter is built
            // the same way as in the already added file message.
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationManagerFileDoesNotExist;
            // The severity is set to Error for this error message.
            this.Severity = Severity.Error;

            // The path is encoded as a "url" link, and the raw path is shown as the tooltip for
            // the same parameter.
            string param = MessageForwarder.EncodeParameterLinkInfo("url", fileName);
            string toolTip = fileName;
            this.AddParameter(toolTip, param);
        }
    }
}
