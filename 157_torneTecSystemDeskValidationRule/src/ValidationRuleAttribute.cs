using System;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// Marks a rule class for the validation manager, which finds rule classes by reflection: the
    /// rule id and the entity type the rule checks. A class may carry it more than once, one rule
    /// per (id, type).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class ValidationRuleAttribute : Attribute
    {
        public ValidationRuleAttribute(string ruleId, Type entityType)
        {
            RuleId = ruleId;
            EntityType = entityType;
        }

        public string RuleId { get; private set; }

        public Type EntityType { get; private set; }
    }
}
