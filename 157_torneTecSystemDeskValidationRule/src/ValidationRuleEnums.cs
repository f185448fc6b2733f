using System;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// When a rule's sub entities are validated: always, or only when the rules of their parent
    /// found no error.
    /// </summary>
    public enum ValidationRuleLevel
    {
        ValidateIfParentSucceeds = 0,
        ValidateAlways = 1,
    }

    /// <summary>Severity of the messages a rule gives.</summary>
    public enum ValidationRuleSeverity
    {
        Info = 0,
        Warning = 1,
        Error = 2,
        SevereError = 3,
    }
}
