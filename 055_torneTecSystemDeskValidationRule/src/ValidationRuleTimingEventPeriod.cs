/*
 * Checks that a timing event has a readable, positive period. Execute adds at most one message per
 * event: when the cycle time cannot be obtained, or when it is zero or negative.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Reflection;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Checks if the period of the timing event is not zero.
    /// </summary>
    [ValidationRuleAttribute("R0151", typeof(TimingEvent))]
    public class ValidationRuleTimingEventPeriod : ValidationRuleNormalBase
    {
        /// <inheritdoc />
        public ValidationRuleTimingEventPeriod(string ruleId, System.Type entityType)
            : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, EcuConfigurationsRulesResource.RuleDescriptionTimingEventPeriod, ValidationRuleLevel.Information, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValidationRulesEcuConfigurationsRteConfigurations)
        {

        }

        /// <inheritdoc />
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult resultObject = new ValidationRuleResult(this, entity);

            TimingEvent timingEvent = entity as TimingEvent;

            if (timingEvent != null)
            {
                double cycleTime;
                // Reading the cycle time can fail. That case is reported the same way as a zero
                // period, so a missing value never passes.
                if (timingEvent.TryGetCycleTime(out cycleTime))
                {
                    // The test is less than or equal to zero, so negative periods are flagged as
                    // well as zero. For example, 0.0 and -0.01 fail, while 0.01 passes.
                    if (cycleTime <= 0)
                    {
                        resultObject.AddMessage(this.RuleDescription);
                    }
                }
                else
                {
                    resultObject.AddMessage(this.RuleDescription);
                }
            }
            else
            {
                // Execute accepts only TimingEvent entities; any other entity raises an internal
                // error.
                throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return resultObject;
        }
    }
}
