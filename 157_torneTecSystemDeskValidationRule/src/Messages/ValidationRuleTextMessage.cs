/*
 * Builds the message for a validation finding with fixed module and message numbers, the rule's
 * severity mapped onto the message handler's scale, and the finding's text as its only parameter.
 */
using torneTec.SystemDesk.Core.Messages;
using MH = torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ValidationRulesBase.Messages
{
    /// <summary>
    /// A finding given as plain text with the severity of the rule's choice: the text is its one
    /// parameter.
    /// </summary>
    public class ValidationRuleTextMessage : SeverityMessage
    {
        public ValidationRuleTextMessage(string text, ValidationRuleSeverity severity)
            : base(Core.Severity.Error)
        {
            ModuleName = "ValidationRules";
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1001;
            Severity = ToMessageSeverity(severity);
            AddParameter(text);
        }

        private static MH.Severity ToMessageSeverity(ValidationRuleSeverity severity)
        {
            // Info, Warning and SevereError map to Information, Warning and Fatal; every other
            // value falls back to Error.
            switch (severity)
            {
                case ValidationRuleSeverity.Info:
                    return MH.Severity.Information;
                case ValidationRuleSeverity.Warning:
                    return MH.Severity.Warning;
                case ValidationRuleSeverity.SevereError:
                    return MH.Severity.Fatal;
                default:
                    return MH.Severity.Error;
            }
        }
    }
}
