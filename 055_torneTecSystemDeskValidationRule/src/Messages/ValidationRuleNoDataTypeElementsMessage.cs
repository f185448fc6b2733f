/*
 * Builds error 1079 for an entity that a rule reports. Module identity and severity are set first,
 * then the parameters caption, rule name and details are added.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNoDataTypeElementsMessage : ErrorMessage
    {
        internal ValidationRuleNoDataTypeElementsMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1079;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Populates reference, caption and details for the entity.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Empty reference example: "" sends only the caption to AddParameter, and details are
            // still added last.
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
