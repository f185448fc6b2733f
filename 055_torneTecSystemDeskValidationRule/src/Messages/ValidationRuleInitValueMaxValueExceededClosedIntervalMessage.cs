/*
 * Produces error 1069 for an entity, giving it this component's name, main module 100 and
 * sub-module 1000. Its parameters come in the order entity caption, rule name, details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueMaxValueExceededClosedIntervalMessage : ErrorMessage
    {
        internal ValidationRuleInitValueMaxValueExceededClosedIntervalMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            // Each message class in this set has its own code, and no other class here uses 1069.
            this.MessageCode = 1069;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A reference is passed along with the caption only when it is non-empty; a null or
            // empty one leaves the caption alone.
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
