/*
 * Builds message 1015, a single free-text initialization error shown in the Message dialog format.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation error message
    /// </summary>
	internal class ValidationManagerInitializationErrorMessage : ErrorMessage
    {
        internal ValidationManagerInitializationErrorMessage(string messageText)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            // 1015 is the variant without a file; 1010 also carries a file name and its link.
            MessageCode = 1015;
            DialogFormat = DialogFormat.Message;

            AddParameter(messageText);
        }
    }
}
