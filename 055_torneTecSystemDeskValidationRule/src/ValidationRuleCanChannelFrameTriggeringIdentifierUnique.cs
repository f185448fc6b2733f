/*
 * Validation rule that reports, once per CanPhysicalChannelValue, when two or more of its CAN
 * frame triggerings share the same Identifier. It runs a pairwise LINQ query over the channel's
 * triggerings and only asks whether any matching pair exists. Elements of another type raise an
 * internal-error exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Check whether all <see cref="CanFrameTriggeringValue.Identifier"/> of <see cref="CanFrameTriggeringValue"/> on the same <see cref="CanPhysicalChannelValue"/> are unique.
    /// </summary>
    public class ValidationRuleCanChannelFrameTriggeringIdentifierUnique : ValidationRuleNormalBase
    {
        public ValidationRuleCanChannelFrameTriggeringIdentifierUnique(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionCanChannelFrameTriggeringIdentifierUnique)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();

            CanPhysicalChannelValue canPhysicalChannelValue = entity as CanPhysicalChannelValue;
            if (canPhysicalChannelValue != null)
            {
                // OfType keeps only CanFrameTriggeringValue items, skipping other triggering kinds
                // and null entries. The result is lazy, so the query below enumerates the channel
                // collection again.
                IEnumerable<CanFrameTriggeringValue> triggerings = canPhysicalChannelValue.FrameTriggerings.OfType<CanFrameTriggeringValue>();

                // Compares every ordered pair, casting to object so the check is plain reference
                // inequality that only stops an element from matching itself. With identifiers 5,
                // 7, 5, the pairs (first, third) and (third, first) match. One instance listed
                // twice would not count.
                var duplicates =
                    from triggering1 in triggerings
                    from triggering2 in triggerings
                    where (object)triggering1 != (object)triggering2 &&
                        triggering1.Identifier == triggering2.Identifier
                    select triggering1;
                // Any stops at the first matching pair, and one message is added however many
                // duplicates exist. An empty channel gives no pairs and no message.
                if (duplicates.Any())
                {
                    result.AddMessage(new CanFrameTriggeringIdentifierNotUniqueForChannelMessage(RuleName, canPhysicalChannelValue));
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
