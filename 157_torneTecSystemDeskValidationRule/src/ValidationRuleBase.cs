using System;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// Base of every validation rule: its id, the entity type it checks, name, description,
    /// severity and whether it is enabled (now and in the default configuration). Rules sort by id.
    /// </summary>
    public abstract class ValidationRuleBase : IComparable<ValidationRuleBase>, IComparable
    {
        /// <summary>How the validation manager runs a rule.</summary>
        public enum ValidationRuleType
        {
            /// <summary>Execute(entity) gives a result.</summary>
            Normal,
            /// <summary>Follows a property of the entity and validates the entities it holds.</summary>
            HierarchyBranch,
            /// <summary>A rule written in Python.</summary>
            PythonScript,
            /// <summary>A rule bound to further entity types; not written to configuration files.</summary>
            Multi,
            /// <summary>The configuration editor's name for a rule written in .NET: a normal rule.</summary>
            NetOnly = Normal,
        }

        private bool enabled;

        protected ValidationRuleBase(string ruleId, Type entityType, string ruleName, string ruleDescription,
            ValidationRuleSeverity ruleSeverity, ValidationRuleType ruleType)
        {
            RuleId = ruleId;
            EntityType = entityType;
            RuleName = ruleName;
            RuleDescription = ruleDescription;
            RuleSeverity = ruleSeverity;
            RuleType = ruleType;
            EnabledForDefaultConfiguration = true;
            enabled = true;
        }

        public string RuleId { get; protected set; }

        public Type EntityType { get; protected set; }

        public string RuleName { get; protected set; }

        public string RuleDescription { get; protected set; }

        public ValidationRuleSeverity RuleSeverity { get; protected set; }

        public ValidationRuleType RuleType { get; protected set; }

        /// <summary>Whether the rule runs in the active configuration.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>Whether the rule is enabled in the default configuration.</summary>
        public bool EnabledForDefaultConfiguration { get; set; }

        /// <summary>How often the validation manager ran the rule.</summary>
        public int RuleExecuteCounter { get; set; }

        public int CompareTo(ValidationRuleBase other)
        {
            if (other == null)
                return 1;
            return string.CompareOrdinal(RuleId, other.RuleId);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo(obj as ValidationRuleBase);
        }

        public override string ToString()
        {
            return RuleId + " " + RuleName;
        }
    }
}
