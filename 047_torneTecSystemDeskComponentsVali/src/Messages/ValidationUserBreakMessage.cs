/*
 * Builds the rich-text error message with the ValidationUserBreak code, tagged with the validation
 * component's module name and main and sub module numbers. It takes no arguments and adds no
 * parameters, so every instance carries the same content apart from whatever the ErrorMessage base
 * sets.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager user break error message.
    /// </summary>
    internal class ValidationUserBreakMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationUserBreakMessage.
        /// </summary>
        internal ValidationUserBreakMessage()
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationUserBreak;
            this.DialogFormat = DialogFormat.RichText;
        }
    }
}
