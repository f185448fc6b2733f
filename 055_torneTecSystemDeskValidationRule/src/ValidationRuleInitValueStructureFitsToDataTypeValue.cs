using System;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Validation Rule for entity DataElementValue, CalibrationElementValue, InterRunnableVariableValue and DataTypeAssociatedConstantValue.
    /// Checks if structure initial values fit to the data type's element data types
    /// and if initial values fit to their corresponding data type limits.
    /// </summary>
    public class ValidationRuleInitValueStructureFitsToDataTypeValue : ValidationRuleNormalBase
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ruleId">The rule ID.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="enabledForDefaultConfiguration">Flag describing if the rule is enabled by default.</param>
        public ValidationRuleInitValueStructureFitsToDataTypeValue(string ruleId, Type entityType, ValidationOptions validationOptions,
                                                               ValidationRuleSeverity severity, Boolean enabledForDefaultConfiguration)
            : base(ruleId, entityType, validationOptions, severity, enabledForDefaultConfiguration, SoftwareSystemsRulesResource.RuleDescriptionInitValueStructureFitsToDataType)
        {
            // For associated constants the rule is shown under a separate name and description, so
            // users see it as a port API option check rather than the structure rule.
            if (entityType.Equals(typeof(DataTypeAssociatedConstantValue)))
            {
                RuleName = ruleId + " " + SoftwareSystemsRulesResource.PortApiOptionPrimitiveShortName;
                RuleDescription = SoftwareSystemsRulesResource.ValidationRulePortApiOptionSimpleConstant;
            }
        }

        /// <summary>
        /// Executes the rule.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The result of the rule execution.</returns>        
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Execution is routed through a protected method so derived rules can reuse the same
            // checks.
            return ExecuteInternal(entity);
        }

        /// <summary>
        /// Executes the checks on the given entity.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>The result of the rule execution.</returns>
        protected ValidationRuleResult ExecuteInternal(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();
            if (entity is DataElementValue)
            {
                DataElementValue dataElementValue = entity as DataElementValue;
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndInitValueOfDataElementValue(dataElementValue);
                if (dataTypeValue.IsValid)
                {
                    // A false result means a message was already added and further checks for this
                    // entity are not needed.
                    if (!ValidationRuleToolsAdditional.CheckInitValueStructureFitsToDataType(RuleName, entity, dataTypeValue.InitValue, dataTypeValue.DataType, dataTypeValue.Scaling, dataTypeValue.ArrayWidth, dataTypeValue.LocalMinValue, dataTypeValue.LocalMaxValue, ruleResult))
                    {
                        return ruleResult;
                    }
                }
            }
            else if (entity is CalibrationElementValue)
            {
                CalibrationElementValue calibrationElementValue = (CalibrationElementValue)entity;
                // Calibration values need the array value, the provided com spec and its init
                // value; if any is missing the entity yields no message.
                if (calibrationElementValue.CalibrationArrayValue != null 
                    && calibrationElementValue.ProvidedComSpec != null 
                    && calibrationElementValue.ProvidedComSpec.InitValue != null)
                {
                    DataTypeValue type = calibrationElementValue.CalibrationArrayValue.GetMergedDataType();
                    // Without a merged type there are no limits to compare with, so the entity
                    // passes.
                    if (type == null)
                    {
                        return ruleResult;
                    }
                    // A structural mismatch is reported once and stops here, because the limit
                    // check walks the init value by the type's structure and would not line up.
                    if (!calibrationElementValue.ProvidedComSpec.InitValue.IsCompatibleToDataType(type))
                    {
                        ruleResult.AddMessage(new ValidationRuleInitValueAndDataTypeMismatchMessage(RuleName, calibrationElementValue));
                        return ruleResult;
                    }
                    InitValueExceedsLimits(calibrationElementValue.ProvidedComSpec.InitValue, type, ruleResult, RuleName, calibrationElementValue);
                }
                return ruleResult;
            }
            else if (entity is InterRunnableVariableValue)
            {
                InterRunnableVariableValue irvValue = entity as InterRunnableVariableValue;
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndInitValueOfInterRunnableVariable(irvValue);
                if (dataTypeValue.IsValid)
                {
                    if (!ValidationRuleToolsAdditional.CheckInitValueStructureFitsToDataType(RuleName, entity, dataTypeValue.InitValue, dataTypeValue.DataType, dataTypeValue.Scaling, dataTypeValue.ArrayWidth, dataTypeValue.LocalMinValue, dataTypeValue.LocalMaxValue, ruleResult))
                    {
                        return ruleResult;
                    }
                }
            }
            else if (entity is DataTypeAssociatedConstantValue)
            {
                DataTypeAssociatedConstantValue dataTypeAssociatedConstantValue = entity as DataTypeAssociatedConstantValue;
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndScalingOfDataTypeAssociatedConstant(dataTypeAssociatedConstantValue);
                if (dataTypeValue.IsValid)
                {
                    if (dataTypeValue.DataType != null)
                    {
                        // Strings, structures, unions and types with a fixed array width are not
                        // simple values, so an associated constant of such a type is reported as
                        // the wrong kind and no limit check is done.
                        if (dataTypeValue.DataType.BaseType == BaseTypeEnum.String ||
                            dataTypeValue.DataType.BaseType == BaseTypeEnum.structure ||
                            dataTypeValue.DataType.BaseType == BaseTypeEnum.UNION ||
                            (dataTypeValue.DataType.CheckGetArrayWidth() == true &&
                             dataTypeValue.DataType.ArrayWidth.HasValue == true))
                        {
                            ruleResult.AddMessage(new ValidationRulePortArgumentNotOfSimpleDataTypeMessage(RuleName, entity));
                        }
                        else
                        {
                            NestedDataTypeInfos nestedTypes = new NestedDataTypeInfos();
                            nestedTypes.Push(NestedDataTypeInfos.GetDataTypeName(dataTypeValue.DataType), dataTypeValue.DataType);

                            ValidationRuleToolsAdditional.CheckScalarInitValueFitsToDataType(RuleName, entity, nestedTypes, dataTypeAssociatedConstantValue.Constant, dataTypeValue.DataType, dataTypeValue.Scaling, dataTypeValue.LocalMinValue, dataTypeValue.LocalMaxValue, false, ruleResult);
                        }
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return ruleResult;
        }

        /// <summary>
        /// Checks if an init value (a possibly complex constant) exceeds limits of the resulting type, or of its element types, if the resulting type is a structure.
        /// </summary>
        /// <param name="constantValue">The constant value.</param>
        /// <param name="resultingType">The resulting type.</param>
        /// <param name="ruleResult">The rule result.</param>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="entityForMessage">The entity for message.</param>
        /// <returns>True, if the initval structure exceeds the limits given by resultingType.</returns>
        internal static bool InitValueExceedsLimits(ConstantValue constantValue, DataTypeValue resultingType, ValidationRuleResult ruleResult, string ruleName, NamedEntity entityForMessage)
        {
            // arrays
            ArrayConstantValue arrayConstantValue = constantValue as ArrayConstantValue;
            // Every array portion is checked against the same type; the walk stops at the first
            // portion that exceeds a limit, so at most one message is added.
            if (arrayConstantValue != null)
            {
                foreach (ArrayConstantValuePortion arrayPortion in arrayConstantValue.Portions)
                {
                    if (InitValueExceedsLimits(arrayPortion.PortionValue, resultingType, ruleResult, ruleName, entityForMessage))
                    {
                        return true;
                    }
                }
                return false;
            }

            // structures
            ComplexConstantValue structConstantValue = constantValue as ComplexConstantValue;
            if (structConstantValue != null)
            {
                int structCounter = 0;
                // Struct portions are paired with struct elements by position, which assumes the
                // caller has confirmed the init value is compatible with the type.
                foreach (ComplexConstantValuePortion structPortion in structConstantValue.Portions)
                {
                    if (InitValueExceedsLimits(structPortion.PortionValue, resultingType.DataTypeStructElements[structCounter].GetMergedDataType(), ruleResult, ruleName, entityForMessage))
                    {
                        return true;
                    }
                    structCounter++;
                }
                return false;
            }
            // scalar value
            return ConstantExceedsLimits(constantValue.Constant, resultingType, ruleResult, constantValue, ruleName, entityForMessage);
        }

        /// <summary>
        /// Return true if the given constant is greater or smaller than the given type limits,
        /// or if it exceeds the base type limits of the type.
        /// </summary>
        /// <param name="value">The constant.</param>
        /// <param name="resultingType">The resulting type.</param>
        /// <param name="ruleResult">The rule result.</param>
        /// <param name="constant">The constant using for reporting failed constant.</param>
        /// <param name="ruleName">Name of the rule using for reporting the specific rule.</param>
        /// <param name="entityForMessage">The constant type element using for reporting failed element.</param>
        /// <returns>true if the constant value goes beyond the limits.</returns>
        private static bool ConstantExceedsLimits(double value, DataTypeValue resultingType, ValidationRuleResult ruleResult,
                                                  BaseElement constant, string ruleName, NamedEntity entityForMessage)
        {
            // The type's own minimum is compared with the physical value; a value that lands on a
            // symbolic scale entry is still allowed even below the minimum.
            if ((resultingType.MinValue != null) && (resultingType.MinValue.Value.Value > value))
            {
                if (!ValidationRuleToolsAdditional.ValueHitsSymbolicScale(value, resultingType.Scaling))
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMinValueExceededClosedIntervalMessage(ruleName, entityForMessage, resultingType.Name));
                    return true;
                }
            }

            // The maximum is treated the same way, with the same exemption for symbolic scale
            // entries.
            if ((resultingType.MaxValue != null) && (resultingType.MaxValue.Value.Value < value))
            {
                if (!ValidationRuleToolsAdditional.ValueHitsSymbolicScale(value, resultingType.Scaling))
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMaxValueExceededClosedIntervalMessage(ruleName, entityForMessage, resultingType.Name));
                    return true;
                }
            }

            // The base type range is given as internal values, so it is first converted to
            // physical units before comparison; for example with a linear scaling of factor 0.5,
            // an unsigned 8-bit maximum of 255 becomes 127.5.
            if (CalculateValue(resultingType, ValidationRuleToolsAdditional.GetBaseTypeMinimum(resultingType.BaseType)) > value)
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeInitValueLowerLimitOfBaseTypeExceededMessage(ruleName, entityForMessage, resultingType.Name));
                return true;
            }

            // The maximum depends on the bit count as well as the base type, so narrower types get
            // a smaller upper limit.
            if (CalculateValue(resultingType, ValidationRuleToolsAdditional.GetBaseTypeMaximum(resultingType.BaseType, resultingType.NumberOfBits)) < value)
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeInitValueUpperLimitOfBaseTypeExceededMessage(ruleName, entityForMessage, resultingType.Name));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calculate the physical value of a given type for an internal value.
        /// </summary>
        /// <param name="type">Identifies the DataType which should be used to perform the conversion.</param>
        /// <param name="value">The source internal value.</param>
        /// <returns>The calculated physical value, or the source value if it cannot be converted.</returns>
        internal static double CalculateValue(DataTypeValue type, double value)
        {
            double result;
            // If the scaling cannot convert the value, the internal value is used unchanged, which
            // makes the limit checks compare raw values.
            if (type.Scaling != null && ConversionHelper.TryConvertInternalIntoPhysicalValue(type.Scaling, value, out result))
            {
                return result;
            }
            return value;
        }
    }
}
