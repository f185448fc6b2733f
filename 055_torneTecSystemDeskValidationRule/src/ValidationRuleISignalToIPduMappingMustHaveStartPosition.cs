using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using System;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Defines the validation rule instance "ValidationRuleISignalToIPduMappingMustHaveStartPosition".
    /// </summary>
    public class ValidationRuleISignalToIPduMappingMustHaveStartPosition : ValidationRuleNormalBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleISignalToIPduMappingMustHaveStartPosition" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleISignalToIPduMappingMustHaveStartPosition(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionISignalToIPduMappingMustHaveISignalRef)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            // Only signal to I-PDU mappings are accepted; any other entity type throws an internal
            // error instead of passing silently.
            ISignalToIPduMappingValue mapping = entity as ISignalToIPduMappingValue;
            if (mapping != null)
            {
                // Mappings whose signal or system signal is missing, or whose system signal is a
                // group rather than a single signal, are not checked here.
                if ((mapping.Signal != null) &&
                    (mapping.Signal.SystemSignal != null) &&
                    (mapping.Signal.SystemSignal is SystemSignalValue))
                {
                    // A missing start position is reported once per mapping; a start position of
                    // zero still counts as set.
                    if (!mapping.StartPosition.HasValue)
                    {
                        result.AddMessage(new ISignalToIPduMappingHasNoSignalPositionMessage(RuleName, mapping));
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

    }
}
