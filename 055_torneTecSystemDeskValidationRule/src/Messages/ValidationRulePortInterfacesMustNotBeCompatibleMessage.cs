/*
 * Defines error 1081 for an entity found by a rule. The constructor sets the module name, numbers
 * and Error severity, then adds the caption (plus the reference when non-empty), the rule name and
 * details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRulePortInterfacesMustNotBeCompatibleMessage : ErrorMessage
    {
        internal ValidationRulePortInterfacesMustNotBeCompatibleMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1081;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The branch below depends on the reference this call fills.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // Rule name comes before details, as in every other message in this set.
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
