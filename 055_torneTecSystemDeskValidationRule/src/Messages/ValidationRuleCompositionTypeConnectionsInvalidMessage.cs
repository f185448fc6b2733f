/*
 * Sets up an error message object with code 1101 for a model element. It takes the element's
 * description and path from the entity helper and the rule name from the caller.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;


namespace torneTec.SystemDesk.ValidationRules.Messages
{
    internal class ValidationRuleCompositionTypeConnectionsInvalidMessage : ErrorMessage
    {
        internal ValidationRuleCompositionTypeConnectionsInvalidMessage(
            string ruleName,
            BaseElement entity)
        {
            // The module name comes from the component's resources, so it changes with them, while
            // the three numbers stay fixed.
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1101;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // add message parameters:
            string messageKey, messageEntry, pathToElement;
            EntityMessageHelper.GetEntityMessageInfos(entity, out messageKey, out messageEntry, out pathToElement);
            if (!string.IsNullOrEmpty(messageKey))
            {
               AddParameter(messageEntry, messageKey);
            }
            else
            {
               AddParameter(messageEntry);
            }
            // The rule name is added before the path, and the order of these calls fixes the
            // positions the two values take.
            AddParameter(ruleName);
            AddParameter(pathToElement);
        }
    }
}
