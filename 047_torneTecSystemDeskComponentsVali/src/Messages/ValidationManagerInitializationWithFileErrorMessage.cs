/*
 * Builds message 1010 for an initialization error that concerns a file. The text is the first
 * parameter, and the file name, carrying an encoded url link, is the second.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using System;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation error message
    /// </summary>
	internal class ValidationManagerInitializationWithFileErrorMessage : ErrorMessage
    {
        internal ValidationManagerInitializationWithFileErrorMessage(string messageText, string fileName)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            MessageCode = 1010;
            DialogFormat = DialogFormat.Message;
			string param_validationmanagerLink = "";
			string param_filename = "";
			// With a null or empty fileName, both the name and the link stay empty strings. The
			// second parameter is still added, so the parameter count stays the same.
			if (!String.IsNullOrEmpty(fileName))
			{
				param_validationmanagerLink = MessageForwarder.EncodeParameterLinkInfo("url", fileName);
				param_filename = fileName;
			}
            AddParameter(messageText);
            AddParameter(param_filename, param_validationmanagerLink);
        }
    }
}
