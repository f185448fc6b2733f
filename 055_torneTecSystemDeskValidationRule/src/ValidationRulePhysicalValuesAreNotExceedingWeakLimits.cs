/*
 * Checks that the physical value of a calibratable variable stays within the weak limits held on
 * its calibration array value, reporting a breach as a message. Execute handles only
 * CalPrmInstance and CalSwInterface variables and takes the calibration array from the SwaElement.
 * When the chain to it is broken, it reports a missing data type.
 * CheckIfPhysicalValuesAreNotExceedingWeakBorders tests a scalar once or walks array portions,
 * comparing each value with the array's minimum and maximum. Static values are not checked here,
 * and no data type limits are read.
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
	/// Described by 'Physical value of a calibratable variable is not exceeding its weak limits' rule class implementation.
	/// </summary>
	public class ValidationRulePhysicalValuesAreNotExceedingWeakLimits : ValidationRuleNormalBase
	{
	    /// <summary>
        /// Constructs a new ValidationRulePhysicalValuesAreNotExceedingWeakLimits object.
        /// </summary>
        public ValidationRulePhysicalValuesAreNotExceedingWeakLimits(string ruleId, Type entityType, ValidationOptions validationOptions,
            ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionPhysicalValueNotExceedsWeakLimits)
		{
		}

        /// <summary>
        /// Executes the validation rule on the testEntity (calibratable variable).
        /// </summary>
        /// <param name="entity">BaseElement</param>
        /// <returns>Result of rule execution</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Returned empty when the variable is skipped or every value is in range.
            ValidationRuleResult ruleResult = new ValidationRuleResult();
            Calibratable testEntity = entity as Calibratable;

            if (testEntity != null)
            {
                //don't check if object under result node
                if (testEntity.IsUnderResultNode())
                {
                    // Variables under a result node are left unchecked.
                    return ruleResult;
                }

                //check semantic for calibratables only
                if (testEntity.SimulationVariableType == SimulationVariableType.CalPrmInstance)
                {
                    // A direct cast; a non-null SwaElement of another type throws here.
                    var ibCalibrationParameterValue = (IBCalibrationParameterValue)testEntity.SwaElement;
                    // The data type must be present even though the limits used below are read
                    // from the calibration array itself.
                    if ((ibCalibrationParameterValue != null) && (ibCalibrationParameterValue.CalibrationArray != null)
                                && (ibCalibrationParameterValue.CalibrationArray.DataType != null))
                    {
                        var calibrationArray = ibCalibrationParameterValue.CalibrationArray;
                        var physicalValues = testEntity.PhysicalValues;

                        // A null physical value is skipped without a message, while a missing data
                        // type does produce one.
                        if (physicalValues != null)
                        {
                            CheckIfPhysicalValuesAreNotExceedingWeakBorders(testEntity, calibrationArray, physicalValues, ruleResult);
                        }
                    }
                    else
                    {
                        // no datatype defines -> no check possible
                        ruleResult.AddMessage(new ValidationRuleDataTypeDefinedMessage(this.RuleName, testEntity));
                    }
                }
                else if (testEntity.SimulationVariableType == SimulationVariableType.CalSwInterface)
                {
                    // Same handling as the parameter instance case, with the calibration array
                    // taken from the element's CalibrationArrayValue.
                    var dataElementValue = (CalibrationElementValue)testEntity.SwaElement;
                    if ((dataElementValue != null) && (dataElementValue.CalibrationArrayValue != null) &&
                        (dataElementValue.CalibrationArrayValue.DataType != null))
                    {
                        var calibrationArray = dataElementValue.CalibrationArrayValue;
                        var physicalValues = testEntity.PhysicalValues;
                        if (physicalValues != null)
                        {
                            CheckIfPhysicalValuesAreNotExceedingWeakBorders(testEntity, calibrationArray, physicalValues, ruleResult);
                        }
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
                // The rule was applied to an entity that is not a Calibratable.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return ruleResult;
        }


        /// <summary>
        /// Adds at most one weak-limit message per call, either for the first failing array portion
        /// or for a scalar value.
        /// </summary>
        private void CheckIfPhysicalValuesAreNotExceedingWeakBorders(Calibratable testEntity, CalibrationArrayValue calibrationArray, ConstantValue physicalValues, ValidationRuleResult ruleResult)
        {
            if (physicalValues != null)
            {
                if (physicalValues is ArrayConstantValue)
                {
                    // Zero-based portion index passed to the message to identify the first
                    // out-of-range element.
                    int portionCounter = 0;                    
                    foreach (ArrayConstantValuePortion arrayPortion in (physicalValues as ArrayConstantValue).Portions)
                    {
                        // Example: portions 1, 3, 9 against an included range of 0 to 8 pass
                        // indices 0 and 1 and fail at index 2, giving one message with index 2.
                        double physicalValue = arrayPortion.PortionValue.Constant;
                        if (!CheckIfPhysicalValueIsNotExceedingWeakBorders(calibrationArray, physicalValue))
                        {
                            // also break to avoid the message is shown many times
                            ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsWeakLimitsMessage(this.RuleName, testEntity, portionCounter));
                            break;
                        }
                        portionCounter++;
                    }
                }
                // all others don't make sense for calibratables
                else if (!CheckIfPhysicalValueIsNotExceedingWeakBorders(calibrationArray, physicalValues.Constant))
                {
                    // Scalar breaches carry no portion index.
                    ruleResult.AddMessage(new ValidationRulePhysicalValueNotExceedsWeakLimitsMessage(this.RuleName, testEntity));
                }
            }
        }


        /// <summary>
        /// Returns false when the value lies outside the array's limits, and also when no
        /// calibration array is given. A null or infinite bound counts as unbounded.
        /// </summary>
        private static bool CheckIfPhysicalValueIsNotExceedingWeakBorders(CalibrationArrayValue calibrationArrayValue, double physicalValue)
        {
            // Starts true so that a value with no finite limits at all is accepted.
            bool isPhysicalValueInAllowedRange = true;
            if (calibrationArrayValue == null)
            {
                return false;
            }
            Limit? minValue = calibrationArrayValue.MinValue;
            if ((minValue != null) && (minValue.Value.Value != Double.NegativeInfinity))
            {
                // Example: a minimum of 2 accepts the value 2 when included and rejects it when
                // excluded.
                if (minValue.Value.IsValueIncluded)
                {
                    isPhysicalValueInAllowedRange = physicalValue >= minValue.Value.Value;
                }
                else
                {
                    isPhysicalValueInAllowedRange = physicalValue > minValue.Value.Value;
                }
            }

            // A failed lower bound returns at once, so the upper bound is only examined for values
            // that passed the lower one.
            if (!isPhysicalValueInAllowedRange)
            {
                return false;
            }


            Limit? maxValue = calibrationArrayValue.MaxValue;
            if ((maxValue != null) && (maxValue.Value.Value != Double.PositiveInfinity))
            {
                // Example: an included maximum of 8 accepts 8; when excluded, only values below 8
                // pass.
                if (maxValue.Value.IsValueIncluded)
                {
                    isPhysicalValueInAllowedRange = physicalValue <= maxValue.Value.Value;
                }
                else
                {
                    isPhysicalValueInAllowedRange = physicalValue < maxValue.Value.Value;
                }
            }

            // Holds the upper-bound result, or the still-true lower-bound result when no finite
            // maximum exists.
            return isPhysicalValueInAllowedRange;
        }


	}
}
