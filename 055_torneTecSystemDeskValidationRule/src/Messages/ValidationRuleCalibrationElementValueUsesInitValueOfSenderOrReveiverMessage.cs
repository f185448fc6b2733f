/*
 * Creates a message object with code 1229 at warning level. Its parameters identify a model
 * element, the rule that raised it and the element's path.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Properties;


namespace torneTec.SystemDesk.ValidationRules.Messages
{
    internal class
       ValidationRuleCalibrationElementValueUsesInitValueOfSenderOrReveiverMessage : ErrorMessage
    {
        internal ValidationRuleCalibrationElementValueUsesInitValueOfSenderOrReveiverMessage(
            string ruleName,
            BaseElement entity)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1229;
            // The severity is Warning rather than Error, while the parameter layout stays the same
            // as in the error messages.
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
            // The rule name and path follow the element parameter in that order.
            AddParameter(ruleName);
            AddParameter(pathToElement);
        }
    }
}
