/*
 * Reports initial values and constants whose value would lose a fractional part when stored in
 * their resulting data type. Execute picks a branch from the entity's runtime type: value entities
 * go through the ValidationRuleToolsAdditional helpers, while interface parts, inter-runnable
 * variables and associated constants fall through to TryExecuteLibrayCheck. That path walks each
 * relevant ComSpec or init value and skips types that cannot truncate. It then recurses through
 * array and structure constants with InitValueIsTruncated until it reaches a scalar, which
 * ConstantIsTruncated tests. Findings are added as messages to the one ValidationRuleResult
 * created per Execute call, and an entity matching no branch raises an internal error.
 */
using System;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Validation Rule for entity DataElementValue, CalibrationElementValue, InterRunnableVariableValue and DataTypeAssociatedConstantValue.
    /// Checks if the initial value is truncated when its resulting data type is of base type floating point with activated integral data type attribute.
    /// </summary>
    public class ValidationRuleFloatingPointInitValueIntegerBaseType : ValidationRuleNormalBase
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ruleId">The rule ID.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The severity.</param>
        public ValidationRuleFloatingPointInitValueIntegerBaseType(string ruleId, Type entityType, ValidationOptions validationOptions,
                                                                   ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionFloatingPointInitValueIntegerBaseType)
        {
        }

        /// <summary>
        /// Executes the rule.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The result of the rule execution.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // One result collects every message for this entity; it comes back empty when no check
            // fires or the resolved type information is invalid.
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            // All four casts run up front, but only the first non-null one in the if chain below
            // is used, in the order data element, calibration element, inter-runnable variable,
            // associated constant.
            DataElementValue dataElementValue = entity as DataElementValue;
            CalibrationElementValue calibrationElementValue = entity as CalibrationElementValue;
            DataTypeAssociatedConstantValue dataTypeAssociatedConstantValue = entity as DataTypeAssociatedConstantValue;
            InterRunnableVariableValue interRunnableVariableValue = entity as InterRunnableVariableValue;

            if (dataElementValue != null)
            {
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndInitValueOfDataElementValue(dataElementValue);
                // When the helper cannot resolve a valid data type and init value, the entity is
                // passed over without a message.
                if (dataTypeValue.IsValid)
                {
                    // The shared helper performs the truncation test and adds any message to
                    // ruleResult itself; this branch only supplies the resolved value, type and
                    // scaling.
                    ValidationRuleToolsAdditional.CheckFloatingPointInitValueIntegerBaseType(RuleName, entity, dataTypeValue.InitValue, dataTypeValue.DataType, dataTypeValue.Scaling, ruleResult);
                }
            }
            else if (calibrationElementValue != null)
            {
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndInitValueOfCalibrationElementValue(calibrationElementValue);
                if (dataTypeValue.IsValid)
                {
                    ValidationRuleToolsAdditional.CheckFloatingPointInitValueIntegerBaseType(RuleName, entity, dataTypeValue.InitValue, dataTypeValue.DataType, dataTypeValue.Scaling, ruleResult);
                }
            }
            else if (interRunnableVariableValue != null)
            {
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndInitValueOfInterRunnableVariable(interRunnableVariableValue);
                if (dataTypeValue.IsValid)
                {
                    ValidationRuleToolsAdditional.CheckFloatingPointInitValueIntegerBaseType(RuleName, entity, dataTypeValue.InitValue, dataTypeValue.DataType, dataTypeValue.Scaling, ruleResult);
                }
            }
            else if (dataTypeAssociatedConstantValue != null)
            {
                // An associated constant carries a plain double rather than a ConstantValue, so it
                // is tested directly instead of through
                // CheckFloatingPointInitValueIntegerBaseType.
                double value = dataTypeAssociatedConstantValue.Constant;
                DataTypeInitValueInfo dataTypeValue = ValidationRuleToolsAdditional.GetDataTypeAndScalingOfDataTypeAssociatedConstant(dataTypeAssociatedConstantValue);
                if (dataTypeValue.IsValid)
                {
                    // A false result from this helper is treated as a truncation finding and
                    // produces a message.
                    if (!ValidationRuleToolsAdditional.CheckValueTruncationForDataTypeIntegerBaseType(dataTypeValue.DataType, dataTypeValue.Scaling, value))
                    {
                        // The message takes a stack of nested type names; here it holds exactly
                        // one level, the constant's own data type.
                        NestedDataTypeInfos nestedTypes = new NestedDataTypeInfos();
                        nestedTypes.Push(NestedDataTypeInfos.GetDataTypeName(dataTypeValue.DataType), dataTypeValue.DataType);

                        ruleResult.AddMessage(new ValidationRuleDataTypeFloatingPointDataTypeAssociatedConstantIntegerBaseTypeMessage(RuleName, dataTypeAssociatedConstantValue, nestedTypes.GetNestedDataTypeNames()));
                    }
                }
            }
            else
            {
                // Library elements are tried last; a false return means the entity matched no
                // supported type, which is treated as an internal error rather than a validation
                // finding.
                if (!TryExecuteLibrayCheck(entity, ruleResult))
                {
                    throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
                }
            }
            return ruleResult;
        }

        /// <summary>
        /// Returns true whenever the entity's type is recognised, even if nothing was checked or
        /// reported, and false only when none of the four casts match.
        /// </summary>
        private bool TryExecuteLibrayCheck(BaseElement entity, ValidationRuleResult ruleResult)
        {
            SenderReceiverInterfacePart srInterface1 = entity as SenderReceiverInterfacePart;
            if (srInterface1 != null)
            {
                CheckInitValuesForSrInterface(srInterface1, ruleResult);
                return true;
            }

            CalibrationInterfacePart calibrationInterface = entity as CalibrationInterfacePart;
            if (calibrationInterface != null)
            {
                CheckInitValuesForCalprmInterface(calibrationInterface, ruleResult);
                return true;
            }

            InterRunnableVariable interRunnableVariable = entity as InterRunnableVariable;
            if (interRunnableVariable != null)
            {
                // An inter-runnable variable without an init value has nothing to check but still
                // counts as handled.
                if (interRunnableVariable.InitValue != null)
                {
                    CheckInitValueIsTruncated(interRunnableVariable.InitValue, interRunnableVariable.GetMergedDataType(), ruleResult, interRunnableVariable);
                }
                return true;
            }

            DataTypeAssociatedConstant dataTypeAssociatedConstant = entity as DataTypeAssociatedConstant;
            if (dataTypeAssociatedConstant != null)
            {
                // Constants with no data type, or of boolean, float32 or String base type, are
                // accepted without a message.
                if (dataTypeAssociatedConstant.DataType == null ||
                    dataTypeAssociatedConstant.DataType.BaseType == BaseTypeEnum.boolean ||
                    dataTypeAssociatedConstant.DataType.BaseType == BaseTypeEnum.float32 ||
                    dataTypeAssociatedConstant.DataType.BaseType == BaseTypeEnum.String)
                {
                    return true;
                }
                
                // Unlike the ComSpec path, no compatibility check runs here; the constant goes
                // straight to the scalar test against DataTypeEntityType.
                if (ConstantIsTruncated(dataTypeAssociatedConstant.Constant, dataTypeAssociatedConstant.DataType.DataTypeEntityType))
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeFloatingPointDataTypeAssociatedConstantIntegerBaseTypeMessage(RuleName, dataTypeAssociatedConstant, dataTypeAssociatedConstant.DataType.VisibleQualifiedName));
                }
                return true;
            }
            return false;            
        }

        /// <summary>
        /// Both provided and required ComSpecs are checked and reported separately, so one
        /// interface part can yield several messages.
        /// </summary>
        private void CheckInitValuesForSrInterface(SenderReceiverInterfacePart srInterfacePart, ValidationRuleResult ruleResult)
        {
            foreach (DataElementSenderComSpec dataElementSender in srInterfacePart.ProvidedDataElementComSpecs)
            {
                // ComSpecs missing the init value or the data element are skipped, because the
                // type comes from the data element.
                if (dataElementSender.InitValue != null && dataElementSender.DataElement != null)
                {
                    CheckInitValueIsTruncated(dataElementSender.InitValue, dataElementSender.DataElement.GetMergedDataType(), ruleResult, dataElementSender);
                }
            }
            foreach (DataElementReceiverComSpec dataElementReceiver in srInterfacePart.RequiredDataElementComSpecs)
            {
                if (dataElementReceiver.InitValue != null && dataElementReceiver.DataElement != null)
                {
                    CheckInitValueIsTruncated(dataElementReceiver.InitValue, dataElementReceiver.DataElement.GetMergedDataType(), ruleResult, dataElementReceiver);
                }
            }
        }

        /// <summary>
        /// Common entry for every init-value check on the library path. At most one message results
        /// per call, because InitValueIsTruncated stops at the first truncated scalar;
        /// failedElement is the element named in that message.
        /// </summary>
        private void CheckInitValueIsTruncated(ConstantValue constantValue, DataType dataType, ValidationRuleResult ruleResult, BaseElement failedElement)
        {
            // Boolean and float32 types are not tested for truncation.
            if (dataType == null || dataType.BaseType == BaseTypeEnum.boolean || dataType.BaseType == BaseTypeEnum.float32)
            {
                return;
            }
            // Values not compatible with the type are not reported by this rule.
            if (!constantValue.IsCompatibleToDataType(dataType))
            {
                return;
            }
            
            if (InitValueIsTruncated(constantValue, dataType))
            {
                ruleResult.AddMessage(new ValidationRuleDataTypeFloatingPointInitValueIntegerBaseTypeMessage(RuleName, failedElement, dataType.VisibleQualifiedName));
            }
        }

        private void CheckInitValuesForCalprmInterface(CalibrationInterfacePart calprmInterface, ValidationRuleResult ruleResult)
        {
            foreach (CalibrationProviderComSpec calProvider in calprmInterface.ProvidedComSpecs)
            {
                // All three links must be present because the data type is taken from the
                // calibration array; the message is attached to the calibration element, not the
                // ComSpec.
                if ((calProvider.InitValue != null) && (calProvider.CalibrationElement != null) && (calProvider.CalibrationElement.CalibrationArray != null))
                {
                    CheckInitValueIsTruncated(calProvider.InitValue, calProvider.CalibrationElement.CalibrationArray.GetMergedDataType(), ruleResult, calProvider.CalibrationElement);
                }
            }
        }

        /// <summary>
        /// Array portions are checked against the same resultingType, structure portions against
        /// the merged type of the matching struct element, and scalars end in ConstantIsTruncated.
        /// Returns true at the first truncated scalar; an empty array or structure yields false.
        /// </summary>
        private static bool InitValueIsTruncated(ConstantValue constantValue, DataType resultingType)
        {
            ArrayConstantValue arrayConstantValue = constantValue as ArrayConstantValue;
            if (arrayConstantValue != null)
            {
                foreach (ArrayConstantValuePortion arrayPortion in arrayConstantValue.Portions)
                {
                    if (InitValueIsTruncated(arrayPortion.PortionValue, resultingType))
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
                foreach (ComplexConstantValuePortion structPortion in structConstantValue.Portions)
                {
                    // Portions are paired with DataTypeStructElements purely by position, so the
                    // n-th portion is checked against the n-th element's type.
                    if (InitValueIsTruncated(structPortion.PortionValue, resultingType.DataTypeStructElements[structCounter].GetMergedDataType()))
                    {
                        return true;
                    }
                    structCounter++;
                }
                return false;
            }
            // scalar value
            return ConstantIsTruncated(constantValue.Constant, resultingType);
        }

        /// <summary>
        /// Return true if the given constant is truncated by the resulting type,
        /// that is its internal value has a fractional part while the type has no scaling and is neither boolean nor floating point.
        /// </summary>
        /// <param name="value">The constant.</param>
        /// <param name="resultingType">The resulting type.</param>
        /// <returns>true if the constant value is truncated.</returns>
        private static bool ConstantIsTruncated(double value, DataType resultingType)
        {
            // A type with a scaling is never reported here, nor are float32 and boolean types.
            if (resultingType.BaseType == BaseTypeEnum.float32 ||
                resultingType.BaseType == BaseTypeEnum.boolean ||
                resultingType.Scaling != null)
            {
                return false;
            }
            // The constant is converted to the type's internal value before the fraction test.
            double internalValue = ValidationRuleInitValueStructureFitsToDataType.CalculateInternalValue(resultingType, value);

            // Math.Truncate rounds toward zero, so an internal value of 2.5 gives 2 and -2.5 gives
            // -2, both unequal and thus truncated, while 3.0 stays 3.0 and passes. A NaN internal
            // value counts as truncated because NaN never equals itself.
            bool isTruncated = (Math.Truncate(internalValue) != internalValue);
            return isTruncated;
        }
    }
}
