using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;



namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>Class for the rule ValidationRuleUnassignFrameIdMustHaveLinFrameTriggeringRef</summary>
    public class ValidationRuleUnassignFrameIdMustHaveLinFrameTriggeringRef : ValidationRuleNormalBase
    {
        ///<summary>Constructor of ValidationRuleUnassignFrameIdMustHaveLinFrameTriggeringRef.</summary>
        ///<param name="ruleId">rule ID defined in a dictionary for rules.</param>
        ///<param name="entityType">Type of the entity to be checked.</param>
        ///<param name="validationOptions">Options of the validation check.</param>
        ///<param name="severity">Rule severity.</param>
        public ValidationRuleUnassignFrameIdMustHaveLinFrameTriggeringRef(
            string ruleId,
            System.Type entityType,
            ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(
                ruleId,
                entityType,
                validationOptions,
                severity,
                RulesEntities.Communication.CommunicationRulesResource.RuleDescriptionUnassignFrameIdMustHaveLinFrameTriggeringRef)
        { }


        /// <summary>Execute the (implemented) rule for the entity.</summary>
        /// <param name="entity">Entity of the tested project.</param>
        /// <returns>Collection of result messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Fresh result per call; an empty result means the entity passed.
            var result = new ValidationRuleResult();
            
            // check entity
            UnassignFrameId vasEntity = entity as UnassignFrameId;
            if (vasEntity != null)
            {
                // The frame triggering reference is required; a missing one produces exactly one
                // message.
                if (vasEntity.UnassignedFrameTriggering == null)
                    result.AddMessage(new UnassignFrameIdHasNoLinFrameTriggeringMessage(RuleName, vasEntity));
            }
            else
            {
                // Only UnassignFrameId entities are expected; anything else is a registration
                // error rather than a model finding.
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }
    }
}
