/*
 * Creates error 1102 for an entity that breaks a rule. Module name, numbers, code and severity are
 * fixed first, and the entity caption, rule name and details follow as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleOperationPointsToWrongApplictionErrorMessage : ErrorMessage
    {
        internal ValidationRuleOperationPointsToWrongApplictionErrorMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1102;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Entity text is looked up through the common helper.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A non-empty reference uses the two-argument overload; an empty or null one uses the
            // single-argument overload.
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
