using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Utilities;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule checks whether the virtual processing unit (VPU) has an assigned ECU configuration.
    /// </summary>
    public class ValidationRuleVpuEcuConfigurationAvailable : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleVpuEcuConfigurationAvailable"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleVpuEcuConfigurationAvailable(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionVpuEcuConfigurationAvailable)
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
            // The result starts empty; at most one message is added per VPU.
            var result = new ValidationRuleResult();

            // A wrong entity type throws, and VPUs under a result node are not checked.
            var vpu = entity as Vpu;
            if (vpu != null)
            {
                if (vpu.IsUnderResultNode())
                {
                    return result;
                }

                // Rule only to check whether an ECU configuration is assigned for "non-deleted" VPU(s)
                if (vpu.EcuConfiguration == null && vpu.IsMarkedForDeletion == false)
                {
                    result.AddMessage(new ValidationRuleVpuEcuConfigurationAvailableMessage(RuleName, vpu));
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
