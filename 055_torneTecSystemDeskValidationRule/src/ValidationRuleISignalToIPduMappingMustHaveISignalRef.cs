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
    /// This class implements a rule that checks whether an ISignalToIPduMappingValue has a reference to an ISignalValue.
    /// </summary>
    public class ValidationRuleISignalToIPduMappingMustHaveISignalRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleISignalToIPduMappingMustHaveISignalRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionISignalToIPduMappingMustHaveISignalRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case an ISignalToIPduMapping contains no ISignal.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the mapping passed the check.
            var validationRuleResult = new ValidationRuleResult();
            // Any entity that is not a mapping becomes null here and is rejected below as an
            // internal error.
            ISignalToIPduMappingValue currSignalToIPduMapping = entity as ISignalToIPduMappingValue;
            if (currSignalToIPduMapping != null)
            {
                // Two cases give the same message: the mapping has no signal, or its signal has no
                // system signal. The short-circuit "||" keeps the second test from running when
                // Signal is null.
                if (currSignalToIPduMapping.Signal == null || currSignalToIPduMapping.Signal.SystemSignal == null)
                {
                    // Because of this, a mapping whose signal lacks a system signal is reported as
                    // having no signal at all.
                    validationRuleResult.AddMessage(new ISignalToIPduMappingHasNoISignalMessage(RuleName, currSignalToIPduMapping));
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
