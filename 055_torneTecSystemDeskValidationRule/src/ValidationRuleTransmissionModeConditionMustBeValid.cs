using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRulesBase.Messages;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleTransmissionModeConditionMustBeValid</summary>
    public class ValidationRuleTransmissionModeConditionMustBeValid : ValidationRuleNormalBase
    {
        ///<summary>Constructor of ValidationRuleTransmissionModeConditionMustBeValid.</summary>
        ///<param name="ruleId">rule ID defined in a dictionary for rules.</param>
        ///<param name="entityType">Type of the entity to be checked.</param>
        ///<param name="validationOptions">Options of the validation check.</param>
        ///<param name="severity">Rule severity.</param>
        public ValidationRuleTransmissionModeConditionMustBeValid(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.Communication.CommunicationRulesResource.RuleDescriptionTransmissionModeConditionMustBeValid){}


        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Fresh result per call; an empty result means the condition passed.
            var result = new ValidationRuleResult();

            TransmissionModeCondition currTMode = entity as TransmissionModeCondition;
            if (currTMode != null)
            {
                // Both references are required; a single message covers either one or both being
                // missing.
                if (currTMode.DataFilter == null || currTMode.SignalInIPdu == null)
                    result.AddMessage(new TransmissionModeConditionIsNotValidMessage(RuleName, currTMode));
            }
            else
            {
                // Only TransmissionModeCondition entities are expected here; anything else is a
                // registration error.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }
    }
}
