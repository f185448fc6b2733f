/*
 * Provides error message 1080 for an entity and rule. The constructor sets the code, module
 * numbers and Error severity, then appends the entity texts and rule name as parameters.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleNumberOfElementsMismatchMessage : ErrorMessage
    {
        internal ValidationRuleNumberOfElementsMismatchMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1080;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // Fills the three out strings from the entity before the branch reads the reference.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // The caption goes in either way, and the reference joins it only when it is
            // non-empty.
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
