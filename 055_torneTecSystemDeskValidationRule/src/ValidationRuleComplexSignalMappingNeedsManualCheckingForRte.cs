using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// The validation rule implementation for SystemDeskValidationRules1004.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    public class ValidationRuleComplexSignalMappingNeedsManualCheckingForRte : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleComplexSignalMappingNeedsManualCheckingForRte"/> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation severity.</param>
        public ValidationRuleComplexSignalMappingNeedsManualCheckingForRte(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity, bool enabledForDefaultConfiguration)
            : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, SystemsRulesResource.RuleDescriptionComplexSignalMappingNeedsManualCheckingForRte)
        {
        }

        /// <summary>
        /// Executes he rule for the given entity.
        /// </summary>
        /// <param name="entity">The validated entity.</param>
        /// <returns>The rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Reuses the shared check of the non-RTE rule, so the entity test, the conditions and
            // the choice of data element stay identical. Only the message type changes, and it is
            // built by this delegate with this rule's name.
            return ValidationRuleComplexSignalMappingNeedsManualChecking.Execute(entity, (signal, dataElem) => new ValidationRuleComplexSignalMappingNeedsManualCheckingForRteMessage(this.RuleName, signal, dataElem));
        }
    }
}
