/*
 * Builds the message stating that a validation configuration file was already added. The given
 * file name becomes its only parameter.
 */
using Severity = torneTec.Common.MessageHandler.Severity;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager configuration file is already added error message.
    /// </summary>
    internal class ValidationManagerConfigurationFileIsAlreadyAddedErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationManagerConfigurationFileIsAlreadyAddedErrorMessage.
        /// </summary>
        internal ValidationManagerConfigurationFileIsAlreadyAddedErrorMessage(string fileName)
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationManagerConfigurationFileIsAlreadyAdded;
            // Although the class derives from ErrorMessage, its severity is explicitly set to
            // Normal here.
            this.Severity = Severity.Normal;

            // The file name is encoded as link info of kind "url". That encoded value and the
            // plain file name, held as toolTip, are passed together in the single AddParameter
            // call.
            string param = MessageForwarder.EncodeParameterLinkInfo("url", fileName);
            string toolTip = fileName;
            this.AddParameter(toolTip, param);
        }
    }
}
