using torneTec.SystemDesk.Core.Messages;

namespace torneTec.SystemDesk.ValidationRulesBase.Messages
{
    /// <summary>
    /// An error given as plain text (e.g. a rule that failed internally): the text is its one
    /// parameter.
    /// </summary>
    public class ValidationRuleErrorMessage : ErrorMessage
    {
        public ValidationRuleErrorMessage(string text)
        {
            ModuleName = "ValidationRules";
            MainModuleNumber = 100;
            SubModuleNumber = 1000;
            MessageCode = 1000;
            AddParameter(text);
        }
    }
}
