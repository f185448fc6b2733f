/*
 * Raises error 1122 against an entity when a rule fails. It stores the module 100/1000 identity,
 * Error severity and an ordered parameter list built from the entity's own descriptive texts.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleImplicitDataAccessForWrongRunnableMessage : ErrorMessage
    {
        internal ValidationRuleImplicitDataAccessForWrongRunnableMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1122;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // The reference decides the overload: a present reference gives caption plus
            // reference, and an absent or empty one gives the caption only.
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // Rule name and details follow the caption in that fixed order.
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
