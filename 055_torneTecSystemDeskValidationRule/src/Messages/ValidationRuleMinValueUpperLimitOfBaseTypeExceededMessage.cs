/*
 * Error message 1078 for an entity caught by a rule. It is assembled in the common pattern: module
 * numbers and severity, then entity caption, rule name and details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleMinValueUpperLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleMinValueUpperLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1078;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // This call must come before the branch, since the branch tests the reference it
            // fills.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // Rule name always follows the caption, whichever branch ran, and details come right
            // after it.
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
