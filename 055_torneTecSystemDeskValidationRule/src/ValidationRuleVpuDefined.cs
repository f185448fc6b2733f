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
    /// Rule checks whether the VPU is defined for a measGlobModel, calEditModel, stimGlobModel, or stimLocModel.
    /// </summary>
    public class ValidationRuleVpuDefined : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleVpuDefined"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleVpuDefined(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionVpuDefined)
        {
        }

        //--------
        // Overriden Methods
        //--------

        /// <summary>
        /// Executes the rule for the given measCalStimVariableBase entity with all setting previously
        /// set in the constructor.
        /// </summary>
        /// <param name="entity">The entity, the rule is executed on.</param>
        /// <returns>A <see cref="ValidationRuleResult"/> containing the processed messages.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result starts empty; at most one message is added per variable.
            var result = new ValidationRuleResult();

            // A wrong entity type throws, and variables under a result node are skipped before the
            // VPU is read.
            MeasCalStimVariableBase measCalStimVariableBase = entity as MeasCalStimVariableBase;
            if (measCalStimVariableBase != null)
            {
                if (measCalStimVariableBase.IsUnderResultNode())
                {
                    return result;
                }

                // Only the presence of a VPU is checked, not whether it is marked for deletion or
                // has an ECU configuration.
                if (measCalStimVariableBase.Vpu == null)
                {
                    result.AddMessage(new ValidationRuleVpuDefinedMessage(RuleName, measCalStimVariableBase));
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
