/*
 * Error 1119 for an entity reported by a rule, built in the shared pattern: identity fields and
 * severity, then caption, rule name and details as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleOperationNotUniformAccessedByRunnablesMessage : ErrorMessage
    {
        internal ValidationRuleOperationNotUniformAccessedByRunnablesMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1119;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Reference, caption and details all come from this one call.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Example: a null reference gives the caption only, and a reference with text gives
            // caption and reference in one call.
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
