/*
 * Checks that every x value of a replay signal's lookup table lies between the start and stop time
 * of the signal generator that owns it. Execute compares the table's smallest key with StartTime
 * and its largest key with StopTime. It adds one message per breached bound, so a signal yields
 * zero, one or two messages. Signals not owned by a SignalGenerator, signals under a result node
 * and empty or null tables produce no messages.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Signals;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRules.Messages;
using System.Linq;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
    /// ValidationRuleReplaySignalXValuesWithinStartStopTime is an implementation of a validation rule class that can 
    /// be applied on Simulation.
    /// </summary>
    public class ValidationRuleReplaySignalXValuesWithinStartStopTime : ValidationRuleNormalBase
	{
        /// <summary>
        /// Constructs a new ValidationRuleReplaySignalXValuesWithinStartStopTime object.
        /// </summary>
        public ValidationRuleReplaySignalXValuesWithinStartStopTime(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity severity) : 
            base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionReplaySignalXValuesWithinStartStopTime)
		{
		}

        /// <summary>
        /// Executes the validation rule on the testEntity.
        /// </summary>
        /// <param name="entity">ReplaySignal</param>
        /// <returns>Result of rule execution</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            // Any other entity type ends in the internal error below.
            ReplaySignal testReplaySignal = entity as ReplaySignal;
            if (testReplaySignal != null)
            {
                // The time window comes from the owning generator; without one there is nothing to
                // compare against and the result stays empty.
                SignalGenerator signalGenerator = testReplaySignal.Owner as SignalGenerator;
                if (signalGenerator != null)
                {
                    //don't check if object under result node
                    if (testReplaySignal.IsUnderResultNode())
                    {
                        // Signals under a result node are not validated; this test runs only once
                        // a generator owner has been found.
                        return ruleResult;
                    }

                    var lookupTable = testReplaySignal.LookupTable;
                    // Any() guards Min and Max, which throw on an empty sequence.
                    if (lookupTable != null && lookupTable.Any())
                    {
                        // The table keys are the x values. Example: with start 0 and stop 10, keys
                        // -1, 5 and 12 give both messages, while keys from 0 to 10 give none.
                        if (lookupTable.Min(xcoord => xcoord.Key) < signalGenerator.StartTime)
                        {
                            ruleResult.AddMessage(new ValidationRuleReplaySignalXValueGreaterThanStartTimeMessage(RuleName, testReplaySignal));
                        }

                        // Checked independently of the start bound, so both messages can be added
                        // for one signal.
                        if (lookupTable.Max(xcoord => xcoord.Key) > signalGenerator.StopTime)
                        {
                            ruleResult.AddMessage(new ValidationRuleReplaySignalXValueLessThanStopTimeMessage(RuleName, testReplaySignal));
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
	}
}
