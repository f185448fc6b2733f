using Severity = torneTec.Common.MessageHandler.Severity;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// An ErrorMessage to inform the user that a configuration file is not valid.
    /// </summary>
    internal class ValidationManagerConfigurationFileIsNotValidMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationManagerConfigurationFileIsNotValidMessage" /> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="xmlErrorMessage">The XML error message.</param>
        /// <param name="usingDefaultConfiguration">If true is using default configuration.</param>
        internal ValidationManagerConfigurationFileIsNotValidMessage(string fileName, string xmlErrorMessage, bool usingDefaultConfiguration)
        {
            this.ModuleName = torneTec.SystemDesk.Components.ValidationManager.Properties.Resources.SystemDeskComponentName;

            // The module numbers come from the component's constants here, where the other
            // messages write them out as literals.
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = 1260;

            this.Severity = Severity.Error;

            // The file name is added as a link parameter.
            string detailId = MessageForwarder.EncodeParameterLinkInfo("url", fileName);
            this.AddParameter(fileName, detailId);

            this.AddParameter(xmlErrorMessage);
            // The third parameter is always added, empty when no fallback applies, so the
            // parameter count stays fixed.
            if (usingDefaultConfiguration)
            {
                this.AddParameter("Using default configuration!");
            }
            else
            {
                this.AddParameter("");
            }
        }
    }
}
