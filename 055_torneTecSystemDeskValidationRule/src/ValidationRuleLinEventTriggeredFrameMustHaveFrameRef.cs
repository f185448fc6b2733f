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
    /// This class implements a rule that checks whether an LinEventTriggeredFrameValue has a reference to a LinUnconditionalFrame.
    /// </summary>
    public class ValidationRuleLinEventTriggeredFrameMustHaveFrameRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleLinEventTriggeredFrameMustHaveFrameRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionLinEventTriggeredFrameMustHaveFrameRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case an LinEventTriggeredFrameValue has no assigned LinUnconditionalFrame.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the frame passed the check.
            var validationRuleResult = new ValidationRuleResult();
            // Entities of any other type become null here and raise the internal error below.
            LinEventTriggeredFrameValue linEventTriggeredFrame = entity as LinEventTriggeredFrameValue;
            if (linEventTriggeredFrame != null)
            {
                // Each condition is evaluated in order and short-circuits, so the Count test and
                // the index [0] run only on a non-null list, and [0] only on a non-empty one. Only
                // the first element is examined, so a null in a later slot does not trigger the
                // message.
                if (linEventTriggeredFrame.LinUnconditionalFrames == null ||
                    linEventTriggeredFrame.LinUnconditionalFrames.Count == 0 ||
                    linEventTriggeredFrame.LinUnconditionalFrames[0] == null)
                {
                    // One message is added, however many of the three conditions hold.
                    validationRuleResult.AddMessage(new LinEventTriggeredFrameHasNoFrameMessage(RuleName, linEventTriggeredFrame));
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
