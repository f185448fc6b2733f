/*
 * Error 1117 for an entity that failed a rule. After fixing module numbers and severity, it adds
 * the entity caption (with the reference when one exists), the rule name and details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNoInitValuesForInterRunnableVariableMessage : ErrorMessage
    {
        internal ValidationRuleNoInitValuesForInterRunnableVariableMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1117;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The helper supplies every entity-specific string the message uses.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // The rule name is added between the caption and the details.
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
