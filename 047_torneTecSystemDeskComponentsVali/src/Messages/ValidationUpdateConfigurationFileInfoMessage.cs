/*
 * Defines the public info message with the ValidationUpdateConfigurationFile code, tagged with the
 * validation component's module name and numbers and carrying no parameters. The constructor is
 * internal, so only this assembly can create instances, while outside code can still receive and
 * inspect the type.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager update configuration file info message.
    /// </summary>
    public class ValidationUpdateConfigurationFileInfoMessage : InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationUpdateConfigurationFileInfoMessage.
        /// </summary>
        internal ValidationUpdateConfigurationFileInfoMessage()
        {
            base.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationUpdateConfigurationFile;
        }
    }
}
