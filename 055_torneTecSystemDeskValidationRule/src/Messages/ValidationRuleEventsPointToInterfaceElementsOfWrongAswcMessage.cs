/*
 * Creates the error message with code 1121 for an entity flagged by a rule. The constructor does
 * all the work, and the parameters end up in the order caption (with reference when present), rule
 * name, details.
 */
namespace torneTec.SystemDesk.ValidationRules.Messages
{
    using torneTec.SystemDesk.Core.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ValidationRules.Properties;
    
    internal class ValidationRuleEventsPointToInterfaceElementsOfWrongAswcMessage : ErrorMessage
    {
        internal ValidationRuleEventsPointToInterfaceElementsOfWrongAswcMessage(string ruleName, BaseElement entity)
        {
            this.ModuleName = Resources.SystemDeskComponentName;
            this.MainModuleNumber = 100;
            this.SubModuleNumber = 1000;
            this.MessageCode = 1121;
            this.Severity = torneTec.Common.MessageHandler.Severity.Error;
            string reference;
            string caption;
            string details;
            // The three out values come from the helper and are only read after this, never
            // changed here.
            EntityMessageHelper.GetEntityMessageInfos(entity, out reference, out caption, out details);
            // Example: a reference of "" skips the paired overload, which leaves the caption as
            // the only first parameter.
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
