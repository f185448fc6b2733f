/*
 * Unlike most of its siblings, this message is informational: it derives from InfoMessage and uses
 * Info severity and code 1232. It still collects the entity caption, rule name and details exactly
 * as the error messages do.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleInitValueOfReceiverPortIgnoredMessage : InfoMessage
    {
        internal ValidationRuleInitValueOfReceiverPortIgnoredMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1232;
            // Info severity, in line with the InfoMessage base class.
            this.Severity = torneTec.Common.MessageHandler.Severity.Info;
            string reference;
            string caption;
            string details;
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Whether a reference is present selects between the paired overload and the
            // caption-only one.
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
