/*
 * Error 1127 is raised for an entity that fails a rule. Its constructor fixes module numbers, code
 * and severity, then adds the entity caption, rule name and details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNoDataElementForDataReceivedEventSelectedMessage : ErrorMessage
    {
        internal ValidationRuleNoDataElementForDataReceivedEventSelectedMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1127;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // All entity-derived text is obtained in this single helper call.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Null and empty references both take the else path, so the message then names the
            // entity by caption only.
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
