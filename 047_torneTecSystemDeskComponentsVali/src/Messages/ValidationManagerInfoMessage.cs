/*
 * Builds message 1030, a single free-text information line shown in the Message dialog format with
 * the component's module numbers.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation information message
    /// </summary>
	internal class ValidationManagerInfoMessage : InfoMessage
    {
        internal ValidationManagerInfoMessage(string messageText)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            MessageCode = 1030;
            DialogFormat = DialogFormat.Message;

            // The text is the only parameter; no link or entity data is attached.
            AddParameter(messageText);
        }
    }
}
