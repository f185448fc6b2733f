using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// A rule that checks one entity and returns its findings.
    /// </summary>
    public abstract partial class ValidationRuleNormalBase : ValidationRuleBase
    {
        protected ValidationRuleNormalBase(string ruleId, Type entityType, string ruleName, string ruleDescription,
            ValidationRuleSeverity ruleSeverity)
            : base(ruleId, entityType, ruleName, ruleDescription, ruleSeverity, ValidationRuleType.Normal)
        {
        }

        /// <summary>
        /// A rule of the library named after its class, enabled in the default configuration.
        /// </summary>
        protected ValidationRuleNormalBase(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity ruleSeverity, string ruleDescription)
            : this(ruleId, entityType, validationOptions, ruleSeverity, true, ruleDescription)
        {
        }

        protected ValidationRuleNormalBase(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity ruleSeverity, bool enabledForDefaultConfiguration, string ruleDescription)
            : base(ruleId, entityType, null, ruleDescription, ruleSeverity, ValidationRuleType.Normal)
        {
            RuleName = GetType().Name;
            ValidationOptions = validationOptions;
            EnabledForDefaultConfiguration = enabledForDefaultConfiguration;
            Enabled = enabledForDefaultConfiguration;
        }

        protected ValidationRuleNormalBase(string ruleId, Type entityType, string ruleName, string ruleDescription,
            ValidationRuleLevel ruleLevel, ValidationRuleSeverity ruleSeverity, ValidationRuleCategory ruleCategory)
            : base(ruleId, entityType, ruleName, ruleDescription, ruleSeverity, ValidationRuleType.Normal)
        {
            RuleLevel = ruleLevel;
            RuleCategory = ruleCategory;
        }

        /// <summary>Options the rule was created with.</summary>
        public ValidationOptions ValidationOptions { get; private set; }

        /// <summary>Level the library gives the rule.</summary>
        public ValidationRuleLevel RuleLevel { get; private set; }

        /// <summary>Group the rule belongs to.</summary>
        public ValidationRuleCategory RuleCategory { get; private set; }

        /// <summary>
        /// Checks the entity; the result holds one message per finding. A rule overrides this or
        /// <see cref="Execute(BaseElement)"/>; unless overridden it hands the entity on to that.
        /// </summary>
        public virtual ValidationRuleResult Execute(EntityBase entity)
        {
            return Execute((BaseElement)entity);
        }

        /// <summary>
        /// Checks the element; the result holds one message per finding. A rule that checks
        /// entities only overrides <see cref="Execute(EntityBase)"/> instead.
        /// </summary>
        public virtual ValidationRuleResult Execute(BaseElement entity)
        {
            throw new NotSupportedException(GetType().Name + " does not check " + (entity == null ? "null" : entity.GetType().Name));
        }
    }
}
