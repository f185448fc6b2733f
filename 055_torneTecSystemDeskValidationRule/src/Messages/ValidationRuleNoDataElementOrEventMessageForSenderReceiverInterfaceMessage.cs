/*
 * Creates error 1106 for a flagged entity. It sets this component's module name and numbers before
 * adding the entity caption, the rule name and the entity details in that order.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNoDataElementOrEventMessageForSenderReceiverInterfaceMessage : ErrorMessage
    {
        internal ValidationRuleNoDataElementOrEventMessageForSenderReceiverInterfaceMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            // The code is unique among the messages in this namespace, while the module numbers
            // are shared by all of them.
            this.MessageCode = 1106;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // The reference is attached only when it has text.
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
