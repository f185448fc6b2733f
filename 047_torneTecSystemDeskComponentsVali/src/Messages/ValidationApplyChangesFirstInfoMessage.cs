using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager message: Apply changes any way or cancel the command.
    /// </summary>
    public class ValidationApplyChangesFirstInfoMessage : InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationApplyChangesFirstInfoMessage.
        /// </summary>
        internal ValidationApplyChangesFirstInfoMessage()
        {
            // Informs that pending changes exist before validation. It is public with an internal
            // constructor, so only this assembly can create it.
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            // Takes no parameters. The choice of applying or cancelling is described only by the
            // summary and the text for this code.
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationApplyChangesFirstMessageText;
        }
    }
}
