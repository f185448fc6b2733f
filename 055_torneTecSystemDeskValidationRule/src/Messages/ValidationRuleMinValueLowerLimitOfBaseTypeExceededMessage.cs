/*
 * Produces error 1077, describing an entity and the rule it violated. The constructor alone
 * configures the message, first its identity fields and severity, then its parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleMinValueLowerLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleMinValueLowerLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1077;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Three descriptive strings come back from the entity through out arguments.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Example: a reference "X" yields AddParameter(caption, "X"), and a null one yields
            // AddParameter(caption). Rule name and details then follow.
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
