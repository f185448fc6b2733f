/*
 * Validation rule that checks a FlexrayFrameTriggeringValue for absolutely scheduled timings that
 * repeat a SlotId. When any repeat exists, it adds one
 * FlexrayFrameTriggeringSlotIdsNotUniqueMessage for the whole triggering. Other element types
 * raise an internal-error exception.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Check whether there are any duplicate values for slotId parameter of <see cref="AbsolutelyScheduledTiming"/> entities contained in <see cref="FlexrayFrameTriggeringValue.AbsolutelyScheduledTimings"/>.
    /// </summary>
    public class ValidationRuleFlexrayFrameTriggeringMustHaveUniqueAndValidSlotIds : ValidationRuleNormalBase
    {
        public ValidationRuleFlexrayFrameTriggeringMustHaveUniqueAndValidSlotIds(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionFlexrayFrameTriggeringMustHaveUniqueAndValidSlotIds)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();

            var frameTriggering = entity as FlexrayFrameTriggeringValue;
            if (frameTriggering != null)
            {
                // Joins AbsolutelyScheduledTimings with itself, pairing each timing with every
                // other distinct instance by reference, so n timings give n*(n-1) comparisons.
                // With slot ids 3, 9, 3, the first and third timings match each other; with 3 and
                // 9 alone no pair matches.
                var duplicates =
                    from timing1 in frameTriggering.AbsolutelyScheduledTimings
                    from timing2 in frameTriggering.AbsolutelyScheduledTimings
                    where (object)timing1 != (object)timing2 &&
                        timing1.SlotId == timing2.SlotId
                    select timing1;
                // Any stops at the first match. Fewer than two timings means no pairs and no
                // message.
                if (duplicates.Any())
                {
                    result.AddMessage(new FlexrayFrameTriggeringSlotIdsNotUniqueMessage(RuleName, frameTriggering));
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
