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
    /// This class implements a rule that checks whether an LinSporadicFrameValue has a reference to a LinUnconditionalFrame.
    /// </summary>
    public class ValidationRuleLinSporadicFrameMustHaveFrameRef : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of validation rule.
        /// </summary>
        /// <param name="ruleId">ID to get unique text in view</param>
        /// <param name="entityType">Type of entities the rule checks</param>
        /// <param name="validationOptions">Validation mode (e. g. normal, strict)</param>
        /// <param name="severity">Severity of failed rule</param>
        public ValidationRuleLinSporadicFrameMustHaveFrameRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions,
            severity, CommunicationRulesResource.RuleDescriptionLinSporadicFrameMustHaveFrameRef)
        {
        }

        /// <summary>
        /// Adds a message to the result in case an LinSporadicFrameValue has no assigned LinUnconditionalFrame.
        /// </summary>
        /// <param name="entity">Current entity being validated</param>
        /// <returns>Validation result (status and messages)</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // An empty result means the sporadic frame passed the check.
            var validationRuleResult = new ValidationRuleResult();
            // Entities of any other type become null here and raise the internal error below.
            LinSporadicFrameValue linSporadicFrame = entity as LinSporadicFrameValue;
            if (linSporadicFrame != null)
            {
                // The conditions short-circuit, so the list is indexed only when it exists and is
                // not empty. Only the first substituted frame is checked for null.
                if (linSporadicFrame.SubstitutedFrames == null ||
                    linSporadicFrame.SubstitutedFrames.Count == 0 ||
                    linSporadicFrame.SubstitutedFrames[0] == null)
                {
                    // One message is added, whichever of the three conditions fired.
                    validationRuleResult.AddMessage(new LinSporadicFrameHasNoFrameMessage(RuleName, linSporadicFrame));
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
