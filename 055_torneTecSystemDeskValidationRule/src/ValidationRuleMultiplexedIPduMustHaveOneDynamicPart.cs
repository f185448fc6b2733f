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
    /// This class implements a rule that checks whether a MultiplexedIPduValue has at least one DynamicPart.
    /// </summary>
    public class ValidationRuleMultiplexedIPduMustHaveOneDynamicPart : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleMultiplexedIPduMustHaveOneDynamicPart(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionMultiplexedIPduMustHaveOneDynamicPart)
        {
        }

        /// <summary>
        /// Adds a message to the result in case a MultiplexedIPduValue has no DynamicPart.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the PDU has at least one dynamic part.
            var validationRuleResult = new ValidationRuleResult();
            // Entities of any other type become null here and raise the internal error below.
            MultiplexedIPduValue multiplexedIPdu = entity as MultiplexedIPduValue;
            if (multiplexedIPdu != null)
            {
                // DynamicParts is dereferenced without a null check, so a PDU whose DynamicParts
                // is null throws here instead of getting a message. A count of zero is the
                // reported case.
                if (multiplexedIPdu.DynamicParts.Count <= 0)
                {
                    // One message per PDU at most.
                    validationRuleResult.AddMessage(new MultiplexedIPduHasNoDynamicPartMessage(RuleName, multiplexedIPdu));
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
