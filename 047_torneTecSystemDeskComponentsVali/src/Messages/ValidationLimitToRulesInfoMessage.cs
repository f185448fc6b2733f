/*
 * Builds message 1050 listing the rule ids that validation is limited to, as an ErrorMessage with
 * Info severity. It differs from the ignored-rules message only in its code, and both use the same
 * label resource.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation information message
    /// </summary>
	internal class ValidationLimitToRulesInfoMessage : ErrorMessage
    {
        internal ValidationLimitToRulesInfoMessage(string configFileName, string idList)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1050;
            Severity = Severity.Info;

            string param0 = Resources.ValidationIgnoredRuleIdsMessageConfigFile;
            // The configuration file name becomes url-tagged link info on the label. The id list
            // is the second parameter, passed as given.
            string param1 = "<url>" + configFileName + "</url>";
            AddParameter(param0, param1);
            AddParameter(idList);
        }
    }
}
