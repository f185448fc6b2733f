/*
 * Checks that a cluster signal fits inside its frame. The signal's start position plus its length
 * must not exceed the frame length times eight (bytes to bits). At most one message is added per
 * signal, and a signal with no frame part passes.
 */
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Reflection;
using torneTec.SystemDesk.ValidationRules.RulesEntities.CommunicationSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    [ValidationRuleAttribute("R0142", typeof(ClusterSignal))]
    public class ValidationRuleClusterSignal : ValidationRuleNormalBase
    {
        public ValidationRuleClusterSignal(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, CommunicationSystemsRulesResource.RuleDescriptionClusterSignal, ValidationRuleLevel.Information, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValidationRulesCommunicationSystems)
        {

        }

        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult resultObject = new ValidationRuleResult(this, entity);

            var clusterSignal = entity as ClusterSignal;

            if (clusterSignal != null)
            {
                var executionSuccessful = true;

                // Example: with an 8-byte frame the limit is 64. Start 56 with length 8 ends
                // exactly at 64 and passes. Start 60 with length 8 reaches 68 and fails.
                if (clusterSignal.FramePart != null && clusterSignal.StartPosition + clusterSignal.SignalLength > clusterSignal.FramePart.FrameLength * 8)
                {
                    executionSuccessful = false;
                }

                // The flag produces at most one message, so one signal never adds more than one
                // finding.
                if (executionSuccessful == false)
                {
                    resultObject.AddMessage(this.RuleDescription);
                }
            }
            else
            {
                // Execute accepts only ClusterSignal entities; any other entity raises an internal
                // error.
                throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return resultObject;
        }
    }
}
