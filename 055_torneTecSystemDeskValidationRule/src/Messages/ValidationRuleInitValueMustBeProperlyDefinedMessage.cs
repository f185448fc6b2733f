/*
 * Builds error 1073 for an entity that failed a rule. Its parameters, added in turn, are the
 * entity's caption (with the reference when available), the rule name and the details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueMustBeProperlyDefinedMessage : ErrorMessage
    {
        internal ValidationRuleInitValueMustBeProperlyDefinedMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1073;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Helper output drives every parameter except the rule name.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Null is treated like empty here, so both lead to the caption-only call.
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
