/*
 * Reports error 1114 and describes two entities in turn, first the offending element and then a
 * named type. A ports string, the rule name and details follow.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleIncompatiblePortArgumentsMessage : ErrorMessage
    {
        internal ValidationRuleIncompatiblePortArgumentsMessage(string ruleName, BaseElement entity, NamedEntity type, string ports)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1114;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // This reuses the same out variables, so the entity's reference, caption and details
            // are overwritten, and the details added last are the type's.
            EntityMessageHelper.GetEntityMessageInfos(type, out reference, out caption, out details);
            // Unlike the first entity, the type's caption and reference are always passed
            // together, even when the reference is empty.
            base.AddParameter(caption, reference);
            base.AddParameter(ports);
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
