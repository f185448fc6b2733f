/*
 * Builds an error message object with code 1098 that carries a caller-supplied prefix as a fourth
 * parameter. The prefix comes after the usual element description, rule name and element path.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;


namespace torneTec.SystemDesk.ValidationRules.Messages
{
    internal class ValidationRuleAutosarPortInterfaceNameNotUniqueMessage : ErrorMessage
    {
        internal ValidationRuleAutosarPortInterfaceNameNotUniqueMessage(
            string ruleName,
            BaseElement entity,
            string prefix)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1098;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // add message parameters:
            string messageKey, messageEntry, pathToElement;
            EntityMessageHelper.GetEntityMessageInfos(entity, out messageKey, out messageEntry, out pathToElement);
            // The key check only decides whether the element parameter is added with its key
            // attached; the entry text is added either way.
            if (!string.IsNullOrEmpty(messageKey))
            {
               AddParameter(messageEntry, messageKey);
            }
            else
            {
               AddParameter(messageEntry);
            }
            AddParameter(ruleName);
            AddParameter(pathToElement);
            // The prefix is appended after the path as given. With rule "R", path "P" and prefix
            // "X", the parameters after the element read R, P, X.
            AddParameter(prefix);
        }
    }
}
