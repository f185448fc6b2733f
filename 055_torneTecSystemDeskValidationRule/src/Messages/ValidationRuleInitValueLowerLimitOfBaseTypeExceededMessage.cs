/*
 * Defines error 1068, raised for an entity by a named rule. The constructor is the whole class and
 * leaves the message with its module numbers, Error severity and an ordered parameter list.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueLowerLimitOfBaseTypeExceededMessage : ErrorMessage
    {
        internal ValidationRuleInitValueLowerLimitOfBaseTypeExceededMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1068;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Fills the three locals from the entity before any of them is read.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Example: a null reference takes the else path and calls the one-argument
            // AddParameter, and rule name and details follow either way.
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
