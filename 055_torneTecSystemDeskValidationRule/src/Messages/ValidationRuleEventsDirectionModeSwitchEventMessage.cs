/*
 * Builds an error report for a model entity that broke a named rule. It fixes the message's
 * identifying numbers and severity, then adds the entity texts and the rule name as ordered
 * parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleEventsDirectionModeSwitchEventMessage : ErrorMessage
    {
        internal ValidationRuleEventsDirectionModeSwitchEventMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1067;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Fills reference, caption and details from the entity, and all three are used below.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A null or empty reference falls through to the one-argument call, so only the
            // caption is added first.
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
