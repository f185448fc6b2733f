using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Utilities;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Rule checks whether the target symbol name is assigned to a measGlobModel, calEditModel, stimGlobModel, or stimLocModel.
    /// </summary>
    public class ValidationRuleTargetSymbolNameDefined : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleTargetSymbolNameDefined"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleTargetSymbolNameDefined(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionTargetSymbolNameDefined)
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
            // The result starts empty; at most one message is added per variable.
            var result = new ValidationRuleResult();

            var measCalStimVariableBase = entity as MeasCalStimVariableBase;
            if (measCalStimVariableBase != null)
            {
                if (measCalStimVariableBase.IsUnderResultNode())
                {
                    return result;
                }

                // The target symbol is required for ECU memory variables and for variables whose
                // SWA element is a DataTypeValue; all others pass without a check.
                if (measCalStimVariableBase.SimulationVariableType == SimulationVariableType.EcuMemory
                        || measCalStimVariableBase.SwaElement is DataTypeValue) // only applicable for calEditModel), stimGlobModel, and stimLocModel).
                {
                    // Null and empty names both fail; a name of only whitespace passes.
                    if (String.IsNullOrEmpty(measCalStimVariableBase.TargetSymbolName))
                    {
                        result.AddMessage(new ValidationRuleTargetSymbolNameDefinedMessage(RuleName, measCalStimVariableBase));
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
