using System;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    public abstract partial class ValidationRuleNormalBase
    {
        /// <summary>
        /// A rule of the library with its name and description; its messages are errors unless it
        /// gives them another severity.
        /// </summary>
        protected ValidationRuleNormalBase(string ruleId, Type entityType, string ruleName, string ruleDescription)
            : this(ruleId, entityType, ruleName, ruleDescription, ValidationRuleSeverity.Error)
        {
        }
    }
}
