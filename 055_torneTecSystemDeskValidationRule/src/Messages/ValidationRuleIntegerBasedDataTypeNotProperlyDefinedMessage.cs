/*
 * Raises warning 1126 about an entity, carrying a property name and its value along with the rule
 * name. Unlike most messages here, it derives from WarningMessage and uses Warning severity.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleIntegerBasedDataTypeNotProperlyDefinedMessage : WarningMessage
    {
        internal ValidationRuleIntegerBasedDataTypeNotProperlyDefinedMessage(string ruleName, BaseElement entity, string propertyName, string value)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1126;
            this.Severity = torneTec.Common.MessageHandler.Severity.Warning;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // As elsewhere, the caption is paired with the reference only when the reference is
            // non-empty.
            if (!string.IsNullOrEmpty(reference))
            {
                base.AddParameter(caption, reference);
            }
            else
            {
                base.AddParameter(caption);
            }
            // Property name and value are added right after the entity caption and before the rule
            // name, so callers pass them as the third and fourth arguments.
            base.AddParameter(propertyName);
            base.AddParameter(value);
            base.AddParameter(ruleName);
            base.AddParameter(details);
        }
    }
}
