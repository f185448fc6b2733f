/*
 * Builds the rich-text error message with the ValidationMessageDumpLimit code. It takes no
 * arguments and adds no parameters, so it is identified only by the validation component's module
 * name, main and sub module numbers and that code.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager message dump limit error message.
    /// </summary>
    internal class ValidationMessageDumpLimitMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationMessageDumpLimitMessage.
        /// </summary>
        internal ValidationMessageDumpLimitMessage()
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationMessageDumpLimit;
            // Rich text is set here just as for the custom-rule and user-break messages in this
            // component.
            this.DialogFormat = DialogFormat.RichText;
        }
    }
}
