using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Signals;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule checks whether step-signal step-time lies within start and stop of signal generator.
    /// </summary>
    public class ValidationRuleStepSignalStepTimeWithinStartStopTime : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleStepSignalStepTimeWithinStartStopTime"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleStepSignalStepTimeWithinStartStopTime(string ruleId, Type entityType,
                                                ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionStepSignalStepTimeWithinStartStopTime)
        {
        }

        // -----
        // ValidationRuleBase implementation
        // -----

        /// <summary>
        /// Executes the rule for the given entity with all settings previously set in the constructor.
        /// </summary>
        /// <param name="entity">The entity, the rule is executed on.</param>
        /// <returns>A <see cref="ValidationRuleResult"/> containing the processed messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result starts empty, so orphan signals and result-node signals report nothing.
            var result = new ValidationRuleResult();

            StepSignal stepSignal = entity as StepSignal;

            if (stepSignal != null)
            {
                // The signal generator is taken from the owner; a step signal owned by anything
                // else is skipped without a message.
                var signalGenerator = stepSignal.Owner as SignalGenerator;

                // Handle step-signals which do not have a valid signal generator (orphan signals)
                if (signalGenerator != null)
                {
                    // This check is only reached for signals with a generator, so orphans under a
                    // result node never call it.
                    if (stepSignal.IsUnderResultNode())
                    {
                        return result;
                    }

                    // The bounds are inclusive: a step time equal to the start or stop time
                    // passes.
                    if (stepSignal.StepTime < signalGenerator.StartTime)
                    {
                        result.AddMessage(new ValidationRuleStepSignalStepTimeGreaterThanStartTimeMessage(RuleName, stepSignal));
                    }
                    else if (stepSignal.StepTime > signalGenerator.StopTime)
                    {
                        result.AddMessage(new ValidationRuleStepSignalStepTimeLessThanStopTimeMessage(RuleName, stepSignal));
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }
    }
}
