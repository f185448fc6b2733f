using System;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// A rule that leads the validation from an entity to the entities one of its properties holds
    /// (a list of entities); the validation manager validates each of them.
    /// </summary>
    public class ValidationRuleBranchBase : ValidationRuleBase
    {
        public ValidationRuleBranchBase(string ruleId, Type entityType, string propertyName)
            : base(ruleId, entityType, propertyName, propertyName, ValidationRuleSeverity.Info, ValidationRuleType.HierarchyBranch)
        {
            PropertyName = propertyName;
        }

        /// <summary>The property of the entity the branch follows.</summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// The value of the property on the entity; null when the entity has no such property or
        /// it is empty.
        /// </summary>
        public virtual object GetBranchObject(BaseElement entity)
        {
            if (entity == null)
                return null;
            PropertyInfo property = entity.GetType().GetProperty(PropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null || property.GetIndexParameters().Length > 0)
                return null;
            return property.GetValue(entity, null);
        }
    }
}
