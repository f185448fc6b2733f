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
    /// This class implements a rule that checks whether an ISignalTriggeringValue has a reference to an ISignalValue.
    /// </summary>
    public class ValidationRuleISignalTriggeringMustHaveISignalRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleISignalTriggeringMustHaveISignalRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionISignalTriggeringMustHaveISignalRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case an ISignalTriggering contains no ISignal.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the triggering passed the check.
            var result = new ValidationRuleResult();
            // The "as" cast gives null for the wrong entity type, which leads to the exception
            // further down.
            ISignalTriggeringValue currSignalTriggering = entity as ISignalTriggeringValue;
            if (currSignalTriggering != null)
            {
                // Only the direct signal reference is checked; a signal that lacks a system signal
                // still passes this rule.
                if (currSignalTriggering.Signal == null)
                {
                    // One message per triggering at most.
                    result.AddMessage(new ISignalTriggeringHasNoISignalMessage(RuleName, currSignalTriggering));
                }
            }
            else
            {
                // Rule is executed on entity with wrong type => this must not happen
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // The result holds either no message or exactly one.
            return result;
        }
    }
}
