using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// An InfoMessage to inform the user that no active configuration is available.
    /// </summary>
    internal class ValidationNoActiveConfigurationSetMessage : InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationNoActiveConfigurationSetMessage"/> class.
        /// </summary>
        internal ValidationNoActiveConfigurationSetMessage()
        {
            // This message has no parameters. Only its identity and code are set.
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;

            this.MainModuleNumber = 93;
            this.SubModuleNumber = 400;
            this.MessageCode = 1320;
        }
    }
}
