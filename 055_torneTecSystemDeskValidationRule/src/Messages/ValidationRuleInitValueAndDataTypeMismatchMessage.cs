/*
 * Turns a rule finding on an entity into error message 1128. It sets module identity and severity
 * before adding the entity caption, rule name and details as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueAndDataTypeMismatchMessage : ErrorMessage
    {
        internal ValidationRuleInitValueAndDataTypeMismatchMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1128;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The entity may yield an empty reference, and the branch below handles that case.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                // This is the fallback when no reference exists: the caption is still added, so it
                // stays first in both branches.
                base.AddParameter(caption);
            }
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
