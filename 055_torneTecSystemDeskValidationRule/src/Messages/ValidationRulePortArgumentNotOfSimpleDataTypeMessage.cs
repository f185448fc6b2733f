/*
 * Error message 1115 for an entity a rule has flagged. It sets module identity and severity, then
 * adds the entity caption, the rule name and details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRulePortArgumentNotOfSimpleDataTypeMessage : ErrorMessage
    {
        internal ValidationRulePortArgumentNotOfSimpleDataTypeMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1115;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Three out strings describe the entity.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // With an empty reference only the caption is added; otherwise the reference travels
            // with it. Details are always the last parameter.
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
