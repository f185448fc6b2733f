using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Utilities;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Checks whether the weak limit exceeds the hard limit in case of making a calibratable experimentable with measGlobal or calEdit. 
    /// </summary>
    public class ValidationRuleWeakLimitNotExceedsHardLimit : ValidationRuleNormalBase
    {
        // -----
        // Constructors
        // -----

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleWeakLimitNotExceedsHardLimit"/> class.
        /// </summary>
        /// <param name="ruleId">The id of the rule.</param>
        /// <param name="entityType">The type the rule works on.</param>
        /// <param name="validationOptions">Validation mode and scope of the rule.</param>
        /// <param name="severity">The severity the rule uses for generating messages.</param>
        public ValidationRuleWeakLimitNotExceedsHardLimit(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionWeakLimitNotExceedsHardLimit)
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
            // The result starts empty; a data type message and a limit message cannot both be
            // added, since limits are only compared after the data type was found.
            var result = new ValidationRuleResult();
            
            var calibratable = entity as Calibratable;
            if (calibratable != null)
            {
                if (calibratable.IsUnderResultNode())
                {
                    return result;
                }         

                CalibrationArrayValue calibrationArray = null;
                DataTypeValue dataTypeSwaElement = null;

                // Only CalEditModel and CalMeasModel variables are examined; any other variable
                // type passes without a message.
                if (calibratable.SimulationVariableType == SimulationVariableType.CalEditModel)
                {
                    // A direct cast, so an SWA element of another type throws an
                    // InvalidCastException instead of producing a message; a null element passes
                    // the cast and gets the data type message.
                    var calParamValue = (IBCalibrationParameterValue)calibratable.SwaElement;
                    if (calParamValue != null && calParamValue.CalibrationArray != null
                        && calParamValue.CalibrationArray.DataType != null)
                    {
                        calibrationArray = calParamValue.CalibrationArray;
                        dataTypeSwaElement = calibrationArray.DataType;
                    }
                    else
                    {
                        result.AddMessage(new ValidationRuleDataTypeDefinedMessage(RuleName, calibratable));
                    }
                    
                }
                else if (calibratable.SimulationVariableType == SimulationVariableType.CalMeasModel)
                {
                    // Same cast rule as above; a null element reports a missing data type.
                    var measElementValue = (CalibrationElementValue)calibratable.SwaElement;
                    if (measElementValue != null && measElementValue.CalibrationArrayValue != null
                        && measElementValue.CalibrationArrayValue.DataType != null)
                    {
                        calibrationArray = measElementValue.CalibrationArrayValue;
                        dataTypeSwaElement = calibrationArray.DataType;
                    }
                    else
                    {
                        result.AddMessage(new ValidationRuleDataTypeDefinedMessage(RuleName, calibratable));
                    }
                }

                if (calibrationArray != null && dataTypeSwaElement != null)
                {
                    // using default value to properly handle single messages
                    var checkLimits = true;

                    // Low limit (weakLimit >= hardLimit)
                    Limit? weakLimit;
                    Limit? hardLimit;

                    // Check only if both exists
                    if (calibrationArray.CheckGetMinValue())
                    {
                        weakLimit = calibrationArray.MinValue;
                        if (weakLimit != null && dataTypeSwaElement.CheckGetMinValue())
                        {
                            hardLimit = dataTypeSwaElement.MinValue;
                            if (hardLimit != null)
                            {
                                // Fails when the weak minimum lies below the hard one, for example
                                // weak -10 against hard 0; equal values pass.
                                checkLimits = weakLimit.Value.Value < hardLimit.Value.Value ? false : true;
                            }
                        }
                    }

                    // Only do this, if the first part did not fail
                    if (checkLimits && calibrationArray.CheckGetMaxValue())
                    {
                        weakLimit = calibrationArray.MaxValue;
                        if (weakLimit != null && dataTypeSwaElement.CheckGetMaxValue())
                        {
                            hardLimit = dataTypeSwaElement.MaxValue;
                            if (hardLimit != null)
                            {
                                // Fails when the weak maximum lies above the hard one, for example
                                // weak 300 against hard 255; equal values pass.
                                checkLimits = weakLimit.Value.Value > hardLimit.Value.Value ? false : true;
                            }
                        }
                    }

                    if (!checkLimits)
                    {
                        result.AddMessage(new ValidationRuleWeakLimitNotExceedsHardLimitMessage(RuleName, calibratable));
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
