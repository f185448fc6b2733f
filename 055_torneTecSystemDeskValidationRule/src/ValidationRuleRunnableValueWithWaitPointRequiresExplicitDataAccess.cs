/*
 * Declares a rule that only forwards its id, entity type, options and severity to
 * ValidationRuleNormalBase, together with the resource description for runnables with a wait point
 * that require explicit data access.
 */
using System;

using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.ValidationRules
{
    public class ValidationRuleRunnableValueWithWaitPointRequiresExplicitDataAccess : ValidationRuleNormalBase
    {
        /// <summary>
        /// Adds no state of its own; all behaviour comes from the base class.
        /// </summary>
        public ValidationRuleRunnableValueWithWaitPointRequiresExplicitDataAccess(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionRunnableWithWaitPointRequiresExplicitDataAccess)
        {
        }
    }
}
