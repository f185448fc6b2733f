/*
 * Defines error 1116 for an entity that fails a rule. It records module identity and Error
 * severity, then lists the entity caption, rule name and entity details as message parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleModeSwitchEventNotAssignedToSingleCat1RunnableMessage : ErrorMessage
    {
        internal ValidationRuleModeSwitchEventNotAssignedToSingleCat1RunnableMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1116;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The out arguments receive the entity's reference, caption and details.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // When the reference is null or empty, the caption is added without it, so the caption
            // comes first in both cases.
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
