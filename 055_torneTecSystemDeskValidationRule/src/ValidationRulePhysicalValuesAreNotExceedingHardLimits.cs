/*
 * Checks that the physical value of a calibratable variable lies within the hard limits of its
 * data type and reports any breach as a message in the rule result. Execute chooses where the data
 * type comes from based on the variable's SimulationVariableType, and reports a missing data type
 * instead of checking. For static values it falls back to the local data type.
 * CheckIfPhysicalValuesAreNotExceedingBorders tests a scalar value once or walks array portions in
 * order, using the two limit helpers for the lower and upper bound. Variables under a result node
 * are skipped, and a non-Calibratable entity throws.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// Described by 'Physical value of a calibratable variable is not exceeding its hard limits' rule class implementation.
	/// </summary>
	public class ValidationRulePhysicalValuesAreNotExceedingHardLimits : ValidationRuleNormalBase
	{
	    /// <summary>
        /// Constructs a new ValidationRulePhysicalValuesAreNotExceedingHardLimits object.
        /// </summary>
        public ValidationRulePhysicalValuesAreNotExceedingHardLimits(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
                : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionPhysicalValueNotExceedsHardLimits)
		{
		}

        /// <summary>
        /// Executes the validation rule on the testEntity (calibratable variable).
        /// </summary>
        /// <param name="entity">BaseElement - calibratable variable</param>
        /// <returns>Result of rule execution</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // A fresh result per call; it is returned empty when nothing is wrong or nothing is
            // checked.
            ValidationRuleResult ruleResult = new ValidationRuleResult();
            // The as-cast yields null for any other entity type, which the final else turns into
            // an internal error.
            Calibratable testEntity = entity as Calibratable;

            if (testEntity != null)
            {
                //don't check if object under result node
                if (testEntity.IsUnderResultNode())
                {
                    // Variables under a result node are not validated, so an empty result goes
                    // back before any data type lookup.
                    return ruleResult;
                }

                // Each of the three handled variable types reads its data type from a different
                // SwaElement shape; any other SimulationVariableType falls through with no check
                // and no message.
                if (testEntity.SimulationVariableType == SimulationVariableType.StaticValue)
                {
                    // A direct cast, so a non-null SwaElement of another type throws here, while a
                    // null SwaElement passes through as null.
                    var dataTypeValue = (DataTypeValue)testEntity.SwaElement;
                    if (dataTypeValue == null)
                    {
                        // Without a SwaElement, the data type defined locally on the variable is
                        // used instead.
                        dataTypeValue = testEntity.LocalDataType;
                    }

                    if (dataTypeValue != null)
                    {
                        // The same data type limits are applied to the scalar value or to every
                        // array portion.
                        CheckIfPhysicalValuesAreNotExceedingBorders(testEntity, testEntity.PhysicalValues, dataTypeValue, ruleResult);
                    }
                    else
                    {
                        // no datatype defines -> no check possible
                        ruleResult.AddMessage(new ValidationRuleDataTypeDefinedMessage(this.RuleName, testEntity));
                    }
                }
                else if (testEntity.SimulationVariableType == SimulationVariableType.CalPrmInstance)
                {
                    //IBCalibrationParameterValue
                    var ibCalibrationParameterValue = (IBCalibrationParameterValue)testEntity.SwaElement;
                    // All three links must be present to reach a data type; a break anywhere
                    // yields the same missing-data-type message as the static case.
                    if ((ibCalibrationParameterValue != null) && (ibCalibrationParameterValue.CalibrationArray != null)
                                && (ibCalibrationParameterValue.CalibrationArray.DataType != null))
                    {
                        CheckIfPhysicalValuesAreNotExceedingBorders(testEntity, testEntity.PhysicalValues, ibCalibrationParameterValue.CalibrationArray.DataType, ruleResult);
                    }
                    else
                    {
                        // no datatype defines -> no check possible
                        ruleResult.AddMessage(new ValidationRuleDataTypeDefinedMessage(this.RuleName, testEntity));
                    }
                }
                else if (testEntity.SimulationVariableType == SimulationVariableType.CalSwInterface)
                {
                    // For software-interface calibration the data type comes from the element's
                    // calibration array value.
                    var dataElementValue = (CalibrationElementValue)testEntity.SwaElement;
                    if ((dataElementValue != null) && (dataElementValue.CalibrationArrayValue != null) && (dataElementValue.CalibrationArrayValue.DataType != null))
                    {
                        CheckIfPhysicalValuesAreNotExceedingBorders(testEntity, testEntity.PhysicalValues, dataElementValue.CalibrationArrayValue.DataType, ruleResult);
                    }
                    else
                    {
                        // no datatype defines -> no check possible
                        ruleResult.AddMessage(new ValidationRuleDataTypeDefinedMessage(this.RuleName, testEntity));
                    }
                }
            }
            else
            {
                // Reached only when the entity is not a Calibratable, that is, when the rule was
                // applied to the wrong entity type.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }


        /// <summary>
        /// Adds at most one hard-limit message per call, and nothing when physicalValues is null.
        /// The array test must come first, otherwise an array value would be read as a single
        /// Constant.
        /// </summary>
        private void CheckIfPhysicalValuesAreNotExceedingBorders(Calibratable testEntity, ConstantValue physicalValues, DataTypeValue dataTypeValue, ValidationRuleResult ruleResult)
        {
            if (physicalValues != null)
            {
                // ArrayConstantValue is a specialization of ScalarConstantValue
                if (physicalValues is ArrayConstantValue)
                {
                    // Zero-based index of the portion being tested; it is passed to the message so
                    // the failing element can be located.
                    int portionCounter = 0;
                    
                    foreach (ArrayConstantValuePortion arrayPortion in (physicalValues as ArrayConstantValue).Portions)
                    {
                        // Example: portions 5, 12, 20 with an included maximum of 10 pass portion
                        // 0 and fail at portion 1. That adds one message with index 1 and stops,
                        // so 20 is never checked.
                        double physicalValue = arrayPortion.PortionValue.Constant;
                        if (!CheckIfPhysicalValueIsNotExceedingMinValue(dataTypeValue, physicalValue))
                        {
                            // also break to avoid the message is shown many times
                            ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsHardLimitsMessage(this.RuleName, testEntity, portionCounter));
                            break;
                        }

                        if (!CheckIfPhysicalValueIsNotExceedingMaxValue(dataTypeValue, physicalValue))
                        {
                            // also break to avoid the message is shown many times
                            ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsHardLimitsMessage(this.RuleName, testEntity, portionCounter));
                            break;
                        }

                        portionCounter++;
                    }
                }
                else
                {
                    // The maximum is tested only when the minimum holds, so a scalar produces at
                    // most one message, and that message carries no portion index.
                    if (!CheckIfPhysicalValueIsNotExceedingMinValue(dataTypeValue, physicalValues.Constant))
                    {
                        ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsHardLimitsMessage(this.RuleName, testEntity));
                    }
                    else if (!CheckIfPhysicalValueIsNotExceedingMaxValue(dataTypeValue, physicalValues.Constant))
                    {
                        ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsHardLimitsMessage(this.RuleName, testEntity));
                    }
                }
            }
        }


        /// <summary>
        /// Returns true when the value meets the lower limit or when no usable lower limit exists.
        /// A null data type, CheckGetMinValue returning false, a null limit or a limit of negative
        /// infinity all count as unbounded.
        /// </summary>
        private static bool CheckIfPhysicalValueIsNotExceedingMinValue(DataTypeValue dataTypeValue, double physicalValue)
        {
            if (dataTypeValue != null && dataTypeValue.CheckGetMinValue())
            {
                Limit? minValue = dataTypeValue.MinValue;
                if ((minValue != null) && (minValue.Value.Value != Double.NegativeInfinity))
                {
                    // IsValueIncluded selects a closed or open bound: with a minimum of 0, the
                    // value 0 passes when included and fails when excluded.
                    if (minValue.Value.IsValueIncluded)
                    {
                        return physicalValue >= minValue.Value.Value;
                    }
                    else
                    {
                        return physicalValue > minValue.Value.Value;
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Mirror of the minimum check for the upper limit; positive infinity, a null limit or
        /// CheckGetMaxValue returning false means no upper bound.
        /// </summary>
        private static bool CheckIfPhysicalValueIsNotExceedingMaxValue(DataTypeValue dataTypeValue, double physicalValue)
        {
            if (dataTypeValue != null && dataTypeValue.CheckGetMaxValue())
            {
                Limit? maxValue = dataTypeValue.MaxValue;

                if ((maxValue != null) && (maxValue.Value.Value != Double.PositiveInfinity))
                {
                    if (maxValue.Value.IsValueIncluded)
                    {
                        // Example: an included maximum of 10 accepts 10; when excluded, 10 fails
                        // and only values below 10 pass.
                        return physicalValue <= maxValue.Value.Value;
                    }
                    else
                    {
                        return physicalValue < maxValue.Value.Value;
                    }
                }
            }

            return true;
        }
	}
}
