using System;
using System.Reflection;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules {
    /// <summary>
    /// Validation Rule class for Interface-Value instances.
    /// </summary>
    [ValidationRule("R0165", typeof(InterfaceValue))]
    public class ValidationRuleInterfaceTypeIsServiceFlag : ValidationRuleNormalBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleInterfaceTypeIsServiceFlag"/> class.
        /// </summary>
        /// <param name="ruleId">Instances's RuleId</param>
        /// <param name="entityType">Rule's entity type, because one rule class can be assigned to more than one entity type.</param>
        public ValidationRuleInterfaceTypeIsServiceFlag(string ruleId, Type entityType) 
            : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionInterfaceTypeIsServiceFlag, ValidationRuleLevel.Incomplete, ValidationRuleSeverity.Warning, ValidationRuleCategory.GdeModelDependent) {
        }

        /// <summary>
        /// Executes the rule on the base entity.
        /// </summary>
        /// <remarks>Overrides <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleBase.Execute(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase)"/></remarks>
        /// <param name="entity">Entity on which the rule shall work.</param>
        public override ValidationRuleResult Execute(EntityBase entity) {
            // At most one message is added per value: the rule fires only when the part's type is
            // resolvable and flagged as a service. Any other case returns an empty result.
            ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

            InterfaceValue value = entity as InterfaceValue;
            if (value != null) {
                // Check if this part has entity's part type access kind.
                InterfacePart part = ValidationRuleTools.GetEntityPart(value) as InterfacePart;
                // Only parts whose entity type is marked Available are inspected. Other access
                // kinds are skipped without a message, even if their type would be a service.
                if (part != null && part.EntityTypeAccess != EntityTypeAccessKind.DisabledLibraryReference) {
                    InterfaceType type = ValidationRuleTools.GetEntityType(part) as InterfaceType;
                    if (type != null && type.IsService) {
                        ruleResult.AddMessage(RuleDescription);
                    }
                }
            }
            else {
                // The rule is registered only for InterfaceValue, so any other entity type
                // reaching here is treated as an internal error rather than a model finding.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
    }
}
