/*
 * Builds the info-level counterpart of the custom-rule messages, with the
 * ValidationCustomRuleInformation code and rich-text formatting. The entity and the rule's message
 * text are turned into parameters the same way as for the error and warning variants.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager custom rule information message.
    /// </summary>
    internal class ValidationCustomRuleInformationMessage : InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationCustomRuleInformationMessage.
        /// </summary>
        internal ValidationCustomRuleInformationMessage(BaseElement entity, string messageText)
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationCustomRuleInformation;
            this.DialogFormat = DialogFormat.RichText;

            string entityName, entityType, entityDetails;
            // The entity's name, type and details come back as out values. A non-empty name is
            // passed together with the type, otherwise the type is passed on its own.
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityDetails);
            
            if (!string.IsNullOrEmpty(entityName))
                this.AddParameter(entityType, entityName);
            else
                this.AddParameter(entityType);
            // The message text always follows as the last parameter, so a maintainer can rely on
            // the entity parameter coming first.
            this.AddParameter(messageText);
        }
    }
}
