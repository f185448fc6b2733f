using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule checks whether the name of all system variant values within a simulation is unique.
    /// </summary>
    public class ValidationRuleSimulationSystemNameMustBeUnique : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSimulationSystemNameMustBeUnique"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleSimulationSystemNameMustBeUnique(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity,
            SimulationsRulesResource.ValidationRuleSimulationSystemNameMustBeUnique)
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
            // The result starts empty, so any early return reports no messages.
            var result = new ValidationRuleResult();

            var simulationSystem = entity as SimulationSystem;

            // IsUnderResultNode is called before the null check, so a non-SimulationSystem entity
            // reaches it as null; the wrong-type exception below is only reached if that call
            // returns false for null.
            if (simulationSystem.IsUnderResultNode())
            {
                return result;
            }

            if (simulationSystem != null)
            {
                // Names seen so far across the whole project, not just this simulation; the first
                // occurrence of a name is recorded and every later one of this simulation's name raises a message.
                IList<string> simulationSystemNames = new List<string>();
                // Every system value of the project is scanned, so the rule's cost grows with the
                // project size on each simulation it runs on.
                foreach (SystemValue systemValue in simulationSystem.GetProject().GetAllSystemValues())
                {
                    // Only system values with exactly one experiment take part; those with none or
                    // several are skipped entirely.
                    if (systemValue.Experiments.Count == 1 && systemValue.Experiments[0] != null)
                    {
                        if (simulationSystemNames.Contains(systemValue.Experiments[0].SimulationSystem.Name))
                        {
                            // The message is attached to the simulation being validated, not to
                            // the duplicate found, so one run can add several identical messages
                            // for the same simulation if a name occurs three or more times.
                            if (systemValue.Experiments[0].SimulationSystem.Name == simulationSystem.Name)
                            {
                                result.AddMessage(new ValidationRuleSimulationSystemNameMustBeUniqueMessage(RuleName, simulationSystem));
                            }
                        }
                        else
                        {
                            // List lookup is linear and case-sensitive by default string equality,
                            // so "Sim" and "sim" count as different names.
                            simulationSystemNames.Add(systemValue.Experiments[0].SimulationSystem.Name);
                        }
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
