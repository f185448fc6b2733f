/*
 * Reports warning 1123 against an entity. It derives from WarningMessage, sets Warning severity,
 * and adds the entity caption, rule name and details in the usual order.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNoCodeDescriptorDefinedMessage : WarningMessage
    {
        internal ValidationRuleNoCodeDescriptorDefinedMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1123;
            // The severity here matches the WarningMessage base, while the error messages in this
            // set use Error.
            this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // A non-empty reference is paired with the caption; otherwise the caption stands
            // alone.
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
