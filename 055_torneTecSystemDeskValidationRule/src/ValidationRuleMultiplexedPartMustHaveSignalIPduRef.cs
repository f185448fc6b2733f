using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This class implements a rule that checks whether a MultiplexedPartValue has a reference to a SignalIPdu.
    /// </summary>
    public class ValidationRuleMultiplexedPartMustHaveSignalIPduRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleMultiplexedPartMustHaveSignalIPduRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionMultiplexedPartMustHaveSignalIPduRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case a MultiplexedPartValue contains no SignalIPduValue.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the part has a PDU.
            var validationRuleResult = new ValidationRuleResult();
            // Entities of any other type become null here and raise the internal error below.
            MultiplexedPartValue multiplexedIPduPart = entity as MultiplexedPartValue;
            if (multiplexedIPduPart != null)
            {
                // Both operands test the same property, so the result equals IPdu != null. The
                // type of the referenced PDU is not examined.
                bool result = multiplexedIPduPart.IPdu != null &&
                              multiplexedIPduPart.IPdu != null;
                if (result == false)
                {
                    // One message per part at most.
                    validationRuleResult.AddMessage(new MultiplexedPartHasNoSignalIPduMessage(RuleName, multiplexedIPduPart));
                }
            }
            else
            {
                // Rule is executed on entity with wrong type => this must not happen
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // The result holds either no message or exactly one.
            return validationRuleResult;
        }
    }
}
