using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Checks for stimulus variables whether the optimization of RTE functions is active. In this case
    /// SystemDesk writes a warning.
    /// </summary>
    public class ValidationRuleSimulationWithStimulusAndRteFunctionOptimization : ValidationRuleNormalBase
    {         
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSimulationWithStimulusAndRteFunctionOptimization"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleSimulationWithStimulusAndRteFunctionOptimization(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity,
	                     SimulationsRulesResource.RuleDescriptionSimulationWithStimulusAndRteFunctionOptimization)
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
            // The result starts empty; only one message per RTE generation container can be added.
            var result = new ValidationRuleResult();

            // Unlike the other rules, the type check comes first, so a wrong entity type always
            // throws.
            var simulation = entity as Simulation;
            if (simulation == null)
            {
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
                       
            // Handle simulations without variable folders
            if (simulation.VariablesFolders == null)
            {
                return result;
            }

            foreach (var variableFolder in simulation.VariablesFolders)
            {
                if (variableFolder.StimulusVariables == null)
                {
                    continue;
                }

                // Each stimulus variable is checked against its own VPU, so a VPU shared by
                // several stimulus variables can yield the same container message several times.
                foreach (var stimulusVariable in variableFolder.StimulusVariables)
                {
                    // Handle cases where stimulus variable is not associated with a VPU or with an ECU configuration or Modules are not available
                    if (stimulusVariable.Vpu == null || stimulusVariable.Vpu.EcuConfiguration == null || stimulusVariable.Vpu.EcuConfiguration.Modules == null)
                    {
                        continue;
                    }

                    // Module names are matched by the suffix of their definition reference,
                    // ignoring case, so any reference ending in "Rte" counts.
                    foreach (var module in stimulusVariable.Vpu.EcuConfiguration.Modules)
                    {                        
                        //VPU module that corresponds to RTE CDF
                        if (!String.IsNullOrEmpty(module.DefinitionReference) && module.DefinitionReference.FullPath.EndsWith("Rte", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //Handle RTE module without any container
                            if (module.Container == null)
                            {
                                // A matching RTE module with no containers ends the module scan
                                // for this stimulus variable; later modules are not looked at.
                                break;
                            }
                            // RTE module container that corresponds to RteGeneration CDF
                            foreach (var container in module.Container)
                            {
                                // Only the first container whose reference ends in "RteGeneration"
                                // is evaluated; the inner break calls below stop at it.
                                if (!String.IsNullOrEmpty(container.DefinitionReference) && container.DefinitionReference.FullPath.EndsWith("RteGeneration", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Handle RTEGeneration container without any parameterValue
                                    if (container.ParameterValues == null)
                                    {
                                        // A generation container without parameter values produces
                                        // no message.
                                        break;
                                    }
                                    String warningConditionSimulationAndStimulate = null;
                                    String warningConditionOptimization = null;
                                    // If a parameter appears more than once, the last value read
                                    // wins.
                                    foreach (var parameterValue in container.ParameterValues)
                                    {
                                        if (string.IsNullOrEmpty(parameterValue.DefinitionReference))
                                        {
                                            continue;
                                        }

                                        // check for simulation and stimulation condition
                                        if (parameterValue.DefinitionReference.FullPath.EndsWith("RteSimulationLogging", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Stored as raw text; a missing parameter leaves null,
                                            // which String.Compare treats as not equal to the
                                            // expected value.
                                            warningConditionSimulationAndStimulate = parameterValue.ValueString;
                                        }
                                        // check for RTE function optimization
                                        else if (parameterValue.DefinitionReference.FullPath.EndsWith("RteFunctionOptimization", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            warningConditionOptimization = parameterValue.ValueString;
                                        }
                                    }
                                    // If simulation and stimulation logging is configured OR optimization is already disabled then there is no need to show the warning
                                    if (String.Compare(warningConditionSimulationAndStimulate, "SIMULATION_AND_STIMULATION", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                                       String.Compare(warningConditionOptimization, "False", StringComparison.InvariantCultureIgnoreCase) == 0)
                                    {
                                        break;
                                    }
                                    // The message is attached to the RTE generation container
                                    // rather than to the stimulus variable.
                                    result.AddMessage(new ValidationRuleSimulationWithStimulusAndRteFunctionOptimizationMessage(RuleName, container));
                                    break;
                                }
                            }
                            // Only the first module whose reference ends in "Rte" is examined per
                            // stimulus variable.
                            break;
                        }
                    }
                }
            }
            return result;
        }
    }
}
