/*
 * Builds message 1000, a single free-text error shown in the Message dialog format with the
 * component's module numbers.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation error message
    /// </summary>
	internal class ValidationManagerErrorMessage : ErrorMessage
    {
        internal ValidationManagerErrorMessage(string messageText)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            // The code separates this message from the info (1030), warning (1020) and
            // initialization (1015, 1010) variants, which are built the same way.
            MessageCode = 1000;
            DialogFormat = DialogFormat.Message;

            AddParameter(messageText);
        }
    }
}
