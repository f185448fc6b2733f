/*
 * Builds message 1020, a single free-text warning shown in the Message dialog format with the
 * component's module numbers.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation warning message
    /// </summary>
	internal class ValidationManagerWarningMessage : WarningMessage
    {
        internal ValidationManagerWarningMessage(string messageText)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            MessageCode = 1020;
            DialogFormat = DialogFormat.Message;

            // The text is passed unchanged as the only parameter.
            AddParameter(messageText);
        }
    }
}
