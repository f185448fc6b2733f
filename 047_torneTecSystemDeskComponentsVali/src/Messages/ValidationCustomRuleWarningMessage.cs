/*
 * Builds the warning-level custom-rule message for one entity, using the
 * ValidationCustomRuleWarning code and rich text. It shares its construction pattern with the
 * other custom-rule severities.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager custom rule warning message.
    /// </summary>
    internal class ValidationCustomRuleWarningMessage : WarningMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationCustomRuleWarningMessage.
        /// </summary>
        internal ValidationCustomRuleWarningMessage(BaseElement entity, string messageText)
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationCustomRuleWarning;
            this.DialogFormat = DialogFormat.RichText;

            string entityName, entityType, entityDetails;
            // The helper fills name, type and details for the entity. If the name is empty, only
            // the type is passed, so a nameless entity still yields exactly one entity parameter.
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityDetails);

            if (!string.IsNullOrEmpty(entityName))
                this.AddParameter(entityType, entityName);
            else
                this.AddParameter(entityType);
            // The rule's message text is always the last parameter.
            this.AddParameter(messageText);
        }
    }
}
