/*
 * Creates a message object with code 1230 at warning level. Besides the element, rule name and
 * path, it carries a caller-supplied string of connected elements as a fourth parameter.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;


namespace torneTec.SystemDesk.ValidationRules.Messages
{
    internal class ValidationRuleDataElementValueInitValueOfConnectedPortsMessage : ErrorMessage
    {
        internal ValidationRuleDataElementValueInitValueOfConnectedPortsMessage(
            string ruleName,
            BaseElement entity,
            string connectedElements)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1230;
            // This message is a Warning, not an Error, while the first three parameters keep the
            // same layout as the error messages.
            Severity = torneTec.Common.MessageHandler.Severity.Warning;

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
            AddParameter(ruleName);
            AddParameter(pathToElement);
            // The connected elements string is added last, after the path, exactly as the caller
            // passed it.
            AddParameter(connectedElements);
        }
    }
}
