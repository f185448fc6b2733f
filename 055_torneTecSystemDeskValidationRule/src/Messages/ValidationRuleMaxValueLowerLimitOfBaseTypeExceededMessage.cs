/*
 * Creates error 1075 for a rule violation on an entity. It fills in module identity and Error
 * severity, then the entity caption, rule name and details as ordered parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleMaxValueLowerLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleMaxValueLowerLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1075;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Entity lookup goes through the same helper every message in this set uses.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // An empty reference leaves only the caption in the first call.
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
