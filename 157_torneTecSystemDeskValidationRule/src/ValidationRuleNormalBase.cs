using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// A rule that checks one entity and returns its findings.
    /// </summary>
    public abstract class ValidationRuleNormalBase : ValidationRuleBase
    {
        protected ValidationRuleNormalBase(string ruleId, Type entityType, string ruleName, string ruleDescription,
            ValidationRuleSeverity ruleSeverity)
            : base(ruleId, entityType, ruleName, ruleDescription, ruleSeverity, ValidationRuleType.Normal)
        {
        }

        /// <summary>Checks the entity; the result holds one message per finding.</summary>
        public abstract ValidationRuleResult Execute(BaseElement entity);
    }
}
