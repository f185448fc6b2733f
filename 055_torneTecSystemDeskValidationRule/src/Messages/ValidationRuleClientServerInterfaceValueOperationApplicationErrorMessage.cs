/*
 * Builds an error message object with code 1227 that adds operation details supplied by the
 * caller. The details sit between the element description and the rule name, with the element path
 * last.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
    internal class
       ValidationRuleClientServerInterfaceValueOperationApplicationErrorMessage : ErrorMessage
    {
        internal ValidationRuleClientServerInterfaceValueOperationApplicationErrorMessage(
            string ruleName,
            BaseElement entity,
            string operationDetails)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1227;
            Severity = torneTec.Common.MessageHandler.Severity.Error;

            // add message parameters:
            string messageKey, messageEntry, pathToElement;
            // The helper returns the key, the entry text and the path through out parameters. Only
            // the path is held back for the final parameter.
            EntityMessageHelper.GetEntityMessageInfos(entity, out messageKey, out messageEntry, out pathToElement);
            if (!string.IsNullOrEmpty(messageKey))
            {
               AddParameter(messageEntry, messageKey);
            }
            else
            {
               AddParameter(messageEntry);
            }
            // The operation details go in before the rule name, so here the rule name is third and
            // the path fourth, unlike messages where the rule name directly follows the element.
            AddParameter(operationDetails);
            AddParameter(ruleName);
            AddParameter(pathToElement);
        }
    }
}
