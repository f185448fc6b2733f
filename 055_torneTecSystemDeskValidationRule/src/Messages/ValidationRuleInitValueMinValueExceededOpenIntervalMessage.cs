/*
 * Error message 1072 has the same shape as 1071. After setting module numbers and severity, it
 * attaches the failing entity's caption, the rule name and details in that order.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueMinValueExceededOpenIntervalMessage : ErrorMessage
    {
        internal ValidationRuleInitValueMinValueExceededOpenIntervalMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1072;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // For example, an entity whose reference comes back as "" is reported by caption only,
            // while any other reference travels with the caption.
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // The order matters: rule name always comes after the entity, and details last.
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
