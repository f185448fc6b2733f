/*
 * Constructs error message 1070, which has the same structure as 1069. Module identity and
 * severity are set first, then the entity texts and rule name are added as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueMaxValueExceededOpenIntervalMessage : ErrorMessage
    {
        internal ValidationRuleInitValueMaxValueExceededOpenIntervalMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1070;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The entity texts are read once through the shared helper, and reference, caption and
            // details are declared unassigned because they are out arguments.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A null or empty reference means the caption is added alone.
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
