using System;
using System.Linq;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule checks whether a simulation has at least one VPU defined or all the hardware topology
    /// ECUs' are assigned to VPUs in case of a multi-ECU.
    /// </summary>
    public class ValidationRuleSimulationSystemVpuAvailable : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSimulationSystemVpuAvailable"/> class.
        /// </summary>
        /// <param name="ruleId">The read only id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleSimulationSystemVpuAvailable(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionSimulationSystemVpuAvailable)
        {
        }

        //--------
        // Overriden Methods
        //--------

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

            // IsUnderResultNode is called before the null check, so a wrong entity type only
            // reaches the exception below if that call returns false for null.
            if (simulationSystem.IsUnderResultNode())
            {
                return result;
            }

            if (simulationSystem != null)
            {
                // An empty VPU list is reported on its own; the ECU comparison is only done when
                // at least one VPU exists.
                if (simulationSystem.Vpus.Count == 0)
                {
                    result.AddMessage(new ValidationRuleSimulationSystemVpuAvailableMessage(RuleName, simulationSystem));
                }
                else
                {
                    // Only ECUs of the owning system value's hardware topology that carry at least
                    // one ECU configuration are counted.
                    var ecusWithEcuConfigurations = simulationSystem.OwnerSystemValue.HardwareTopology.Ecus.Where(ecu => ecu.EcuConfigurations.Count > 0);
                    // Counts must match exactly, so both too few and too many VPUs raise the same
                    // message; for example 3 configured ECUs with 2 or 4 VPUs both fail.
                    if (simulationSystem.Vpus.Count != ecusWithEcuConfigurations.Count())
                    {
                        result.AddMessage(new ValidationRuleSimulationSystemVpuAvailableMessage(RuleName, simulationSystem));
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
