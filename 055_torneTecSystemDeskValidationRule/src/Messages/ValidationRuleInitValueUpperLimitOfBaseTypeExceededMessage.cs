/*
 * Error 1074 for an entity flagged by a rule. All fields are set first and parameters are added
 * afterwards, with caption before rule name and rule name before details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueUpperLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleInitValueUpperLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1074;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Populates the three locals; nothing else in the constructor supplies entity text.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A missing or empty reference gives the caption-only call, and a present one gives
            // caption and reference together.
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
