/*
 * Builds message 1040 listing the rule ids ignored through the configuration file. It derives from
 * ErrorMessage but sets its severity to Info.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Messages
{
    /// <summary>
    /// Validation information message
    /// </summary>
	internal class ValidationIgnoredRulesInfoMessage : ErrorMessage
    {
        internal ValidationIgnoredRulesInfoMessage(string configFileName, string idList)
        {
            ModuleName = Resources.SystemDeskComponentName;
            MainModuleNumber = 93;
            SubModuleNumber = 400;
            MessageCode = 1040;
            Severity = Severity.Info;

            string param0 = Resources.ValidationIgnoredRuleIdsMessageConfigFile;
            // The file name is wrapped in url tags and passed as the link info of the label
            // parameter. The id list follows, unchanged, as the second parameter.
            string param1 = "<url>" + configFileName + "</url>";
            AddParameter(param0, param1);
            AddParameter(idList);
        }
    }
}
