/*
 * Builds the error-level message that reports a custom validation rule's text against one entity.
 * It carries the validation component's module name and numbers, the ValidationCustomRuleError
 * code and rich-text formatting.
 */
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Components.ValidationManager;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// ValidationManager custom rule error message.
    /// </summary>
    internal class ValidationCustomRuleErrorMessage : ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of ValidationCustomRuleErrorMessage.
        /// </summary>
        internal ValidationCustomRuleErrorMessage(BaseElement entity, string messageText)
        {
            base.ModuleName = Properties.Resources.SystemDeskComponentName;
            this.MainModuleNumber = ValidationManagerComponent.MainModuleNumber;
            this.SubModuleNumber = ValidationManagerComponent.SubModuleNumber;
            this.MessageCode = (int)ValidationMessageHandler.MessageCodes.ValidationCustomRuleError;
            this.DialogFormat = DialogFormat.RichText;

            string entityName, entityType, entityDetails;
            // The helper assigns all three out values from the entity, and only the name and type
            // feed the parameters. When the name is null or empty, the type alone forms the first
            // parameter.
            EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityType, out entityDetails);
            
            if (!string.IsNullOrEmpty(entityName))
                this.AddParameter(entityType, entityName);
            else
                this.AddParameter(entityType);
            // The rule's own text is always added as the final parameter, whichever form the first
            // parameter took.
            this.AddParameter(messageText);
        }    
    }
}
