/*
 * Carries error 1071 for a rule finding on an entity. The constructor stamps identity and
 * severity, then adds the entity caption, the rule name and the entity details as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueMinValueExceededClosedIntervalMessage : ErrorMessage
    {
        internal ValidationRuleInitValueMinValueExceededClosedIntervalMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            // Error severity, matching the ErrorMessage base class.
            this.MessageCode = 1071;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Resolves the entity into a reference, a caption and details in one call.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Pairs the caption with the reference only when the reference has text.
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
