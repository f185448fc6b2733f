/*
 * Reports a rule violation whose wording comes from the caller. Besides the entity texts and rule
 * name, it carries free message text, a reason and a solution, all under error code 1130.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleGeneralMessage : ErrorMessage
    {
        internal ValidationRuleGeneralMessage(string ruleName, BaseElement entity, string messageText, string reason, string solution)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1130;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // With a non-empty reference the caption is paired with it; otherwise the caption
            // stands alone.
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
            // The three caller texts go in after details, in the order message text, reason,
            // solution, so swapping arguments at the call site swaps them here.
            base.AddParameter(messageText);
            base.AddParameter(reason);
            base.AddParameter(solution);
        }
    }
}
