/*
 * Error 1076 is the counterpart to 1075 and is built the same way, differing only in its message
 * code. The entity caption, rule name and details appear in the same order.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleMaxValueUpperLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleMaxValueUpperLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            // This code is distinct from every other message code in this set.
            this.MessageCode = 1076;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // The reference is optional; when it has no text it is not passed, and the caption is
            // added by itself.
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
