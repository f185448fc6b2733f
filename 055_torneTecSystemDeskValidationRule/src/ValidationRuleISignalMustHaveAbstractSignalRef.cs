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
    /// This class implements a rule that checks whether an ISignalValue has an Abstract Signal assigned.
    /// </summary>
    public class ValidationRuleISignalMustHaveAbstractSignalRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleISignalMustHaveAbstractSignalRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionISignalMustHaveAbstractSignalRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case an ISignal is not assigned to an AbstractSignal.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result starts with no messages, so an entity that passes the check returns it
            // empty.
            var validationRuleResult = new ValidationRuleResult();
            // A cast with "as" yields null for any other type, which the else branch turns into an
            // internal error instead of a silent pass.
            ISignalValue currSignal = entity as ISignalValue;
            if (currSignal != null)
            {
                // Only the missing reference is reported; the referenced signal itself is not
                // examined here.
                if (currSignal.SystemSignal == null)
                {
                    // At most one message is added per signal, because there is a single check.
                    validationRuleResult.AddMessage(new ISignalHasNoAbstractSignalMessage(RuleName, currSignal));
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
