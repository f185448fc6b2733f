/*
 * Builds the severe-error custom-rule message from an entity and the rule's text, tagged with the
 * ValidationCustomRuleErrorSeriousError code and shown as rich text. It is otherwise built exactly
 * like the error, warning and information custom-rule messages.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager custom rule severe error message.
    /// </summary>
    internal class ValidationCustomRuleSevereErrorMessage : SevereErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationCustomRuleSevereErrorMessage.
        /// </summary>
        internal ValidationCustomRuleSevereErrorMessage(BaseElement entity, string messageText)
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationCustomRuleErrorSeriousError;
            this.DialogFormat = DialogFormat.RichText;

            string entityName, entityType, entityDetails;
            // Of the three out values from the helper, only the name and type are read below. A
            // null or empty name drops it, and the type becomes a parameter by itself.
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityDetails);
            
            if (!string.IsNullOrEmpty(entityName))
                this.AddParameter(entityType, entityName);
            else
                this.AddParameter(entityType);
            // The rule's message text is appended after the entity parameter, so it is always the
            // second AddParameter call.
            this.AddParameter(messageText);
        }
    }
}
