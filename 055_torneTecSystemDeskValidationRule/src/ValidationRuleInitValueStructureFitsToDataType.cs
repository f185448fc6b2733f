/*
 * Checks that init values match the structure of their data type and lie within its limits, for
 * sender-receiver interface parts, calibration interface parts and inter-runnable variables.
 * ExecuteInternal picks the path by entity type. The interface paths pass each com spec that has
 * an init value to CheckInitValueFitsDataType, while inter-runnable variables do the same steps
 * inline. A structural mismatch adds one message and stops. Otherwise InitValueExceedsLimits
 * recurses through array and struct portions down to scalars, which ConstantExceedsLimits compares
 * first with the type's physical limits and then with the base type's range in internal units.
 */
using System;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule implements a validation rule.
    /// </summary>
    [CLSCompliant(false)]
    public class ValidationRuleInitValueStructureFitsToDataType : ValidationRuleNormalBase
    {
        public ValidationRuleInitValueStructureFitsToDataType(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionInitValueStructureFitsToDataType)
        {
        }

        /// <summary>
        /// Lets derived rules supply their own description and reach the checks through
        /// ExecuteInternal.
        /// </summary>
        protected ValidationRuleInitValueStructureFitsToDataType(string ruleId, Type entityType, string ruleName, string ruleDescription, ValidationOptions validationOptions, ValidationRuleSeverity ruleSeverity)
            : base(ruleId, entityType, validationOptions, ruleSeverity, ruleDescription)
        {
        }

        /// <summary>
        /// Checks if the init values fit to the datatypes of an interface part or an inter-runnable variable.
        /// </summary>
        /// <param name="entity">The interface part or inter-runnable variable.</param>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            return ExecuteInternal(entity);
        }

        /// <summary>
        /// Returns as soon as one entity kind matches; an entity of none of the three kinds is an
        /// internal error rather than an empty result.
        /// </summary>
        protected ValidationRuleResult ExecuteInternal(BaseElement entity)
        {
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            SenderReceiverInterfacePart sRPart = entity as SenderReceiverInterfacePart;
            if (sRPart != null)
            {
                CheckInitValuesForSrInterface(sRPart, ruleResult);
                return ruleResult;
            }

            CalibrationInterfacePart cPart = entity as CalibrationInterfacePart;
            if (cPart != null)
            {
                CheckInitValuesForCalprmInterface(cPart, ruleResult);
                return ruleResult;
            }

            InterRunnableVariable irv = entity as InterRunnableVariable;
            if (irv != null)
            {
                // Without an init value or a resolvable merged data type there is nothing to
                // compare, so the result stays empty.
                if (irv.InitValue == null)
                {
                    return ruleResult;
                }

                DataType resultingType = irv.GetMergedDataType();
                if (resultingType == null)
                {
                    return ruleResult;
                }

                // Limits are checked only after the structure matches, because
                // InitValueExceedsLimits walks struct portions by position against the type's
                // elements.
                if (!((ConstantValueBase)irv.InitValue).IsCompatibleToDataType(resultingType))
                {
                    ruleResult.AddMessage(new ValidationRuleInitValueAndDataTypeMismatchMessage(RuleName, irv));
                    return ruleResult;
                }

                // No interface element is passed, so any limit message takes the data-type form
                // that names the type rather than the limit value.
                InitValueExceedsLimits(irv.InitValue, resultingType, ruleResult, RuleName, irv, null);
                return ruleResult;
            }

            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
        }

        /// <summary>
        /// Checks both sender (provided) and receiver (required) com specs; a com spec without an
        /// init value or data element is skipped, and its owner is reported as the failing
        /// interface.
        /// </summary>
        private void CheckInitValuesForSrInterface(SenderReceiverInterfacePart srInterfacePart, ValidationRuleResult ruleResult)
        {
            foreach (DataElementSenderComSpec ra in srInterfacePart.ProvidedDataElementComSpecs)
            {
                if ((ra.InitValue != null) && (ra.DataElement != null))
                {
                    CheckInitValueFitsDataType(ra.InitValue, ra.DataElement.GetMergedDataType(), ruleResult, ra.Owner, ra.DataElement, RuleName);
                }
            }

            foreach (DataElementReceiverComSpec ra in srInterfacePart.RequiredDataElementComSpecs)
            {
                if (ra.InitValue != null && ra.DataElement != null)
                {
                    CheckInitValueFitsDataType(ra.InitValue, ra.DataElement.GetMergedDataType(), ruleResult, ra.Owner, ra.DataElement, RuleName);
                }
            }
        }

        /// <summary>
        /// Shared entry for the interface paths: a null data type means no check, a structural
        /// mismatch adds a single mismatch message, and only a compatible value goes on to the
        /// limit checks.
        /// </summary>
        internal static void CheckInitValueFitsDataType(ConstantValue constantValue, DataType dataType, ValidationRuleResult ruleResult, BaseElement failedInteraface, BaseElement failedElement, string ruleName)
        {
            if (dataType == null)
            {
                return;
            }

            if (!((ConstantValueBase)constantValue).IsCompatibleToDataType(dataType))
            {
                ruleResult.AddMessage(new ValidationRuleCalibrationInitValueAndDataTypeMismatchMessage(failedInteraface, failedElement, ruleName));
                return;
            }

            InitValueExceedsLimits(constantValue, dataType, ruleResult, ruleName, failedInteraface, failedElement);
        }

        /// <summary>
        /// Returns true once a message has been added, so each call reports at most one limit
        /// violation for the whole init value. Array portions are all checked against the same type
        /// that was passed in, while struct portions step into their member types.
        /// </summary>
        private static bool InitValueExceedsLimits(ConstantValue constantValue, DataType resultingType, ValidationRuleResult ruleResult, string ruleName, BaseElement irvOrInterfacePart, BaseElement interfaceElement)
        {
            ArrayConstantValue therein = constantValue as ArrayConstantValue;
            if (therein != null)
            {
                foreach (ArrayConstantValuePortion bv in therein.Portions)
                {
                    if (InitValueExceedsLimits(bv.PortionValue, resultingType, ruleResult, ruleName, irvOrInterfacePart, interfaceElement))
                    {
                        return true;
                    }
                }
                return false;
            }

            ComplexConstantValue complexConstant = constantValue as ComplexConstantValue;
            if (complexConstant != null)
            {
                // this is accessed by index, since it must match !
                int typeIndex = 0;
                foreach (ComplexConstantValuePortion bl in complexConstant.Portions)
                {
                    // Portion i is checked against struct element i; for a struct of two members,
                    // the second portion's value is compared with the merged type of the second
                    // element.
                    if (InitValueExceedsLimits(bl.PortionValue, resultingType.DataTypeStructElements[typeIndex].GetMergedDataType(), ruleResult, ruleName, irvOrInterfacePart, interfaceElement))
                    {
                        return true;
                    }
                    ++typeIndex;
                }
                return false;
            }

            return ConstantExceedsLimits(constantValue.Constant, resultingType, ruleResult, irvOrInterfacePart, interfaceElement, ruleName);
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure adds its message and returns true:
        /// physical minimum, physical maximum, then base-type minimum and maximum on the internal
        /// value. The interface-element message carries the limit as text; with no interface
        /// element the message names the data type instead.
        /// </summary>
        private static bool ConstantExceedsLimits(double value, DataType resultingType, ValidationRuleResult ruleResult, BaseElement irvOrInterfacePart, BaseElement interfaceElement, string ruleName)
        {
            // first of all, check against limits of the data type
            if (resultingType.MinValue != null && resultingType.MinValue.Value.Value > value
                && (!ValidationRuleToolsAdditional.ValueHitsSymbolicScale(value, resultingType.Scaling)))
            {
                if (interfaceElement != null)
                {
                    ruleResult.AddMessage(new InterfaceElementInitValueExceedsMinValueMessage(irvOrInterfacePart, interfaceElement, (resultingType.MinValue.Value.Value).ToString(), ruleName));
                }
                else
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMinValueExceededClosedIntervalMessage(ruleName, irvOrInterfacePart, resultingType.Name));
                }
                return true;
            }

            // As with the minimum, a value for which ValueHitsSymbolicScale holds on the type's
            // scaling is exempt; for a maximum of 100, an init value of 120 adds a message here
            // and the base-type checks are skipped.
            if (resultingType.MaxValue != null && resultingType.MaxValue.Value.Value < value
                 && (!ValidationRuleToolsAdditional.ValueHitsSymbolicScale(value, resultingType.Scaling)))
            {
                if (interfaceElement != null)
                {
                    ruleResult.AddMessage(new InterfaceElementInitValueExceedsMaxValueMessage(irvOrInterfacePart, interfaceElement, (resultingType.MaxValue.Value.Value).ToString(), ruleName));
                }
                else
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueMaxValueExceededClosedIntervalMessage(ruleName, irvOrInterfacePart, resultingType.Name));
                }
                return true;
            }

            // then, test against the limits of the base type (if the limits were not already exceeded)
            double minimumBaseValue = ValidationRuleToolsAdditional.GetBaseTypeMinimum(resultingType.BaseType);
            // The base-type range is in internal units, so the physical value is converted through
            // the scaling first.
            double valueAsLongWithoutScale = CalculateInternalValue(resultingType, value);
            if (minimumBaseValue > valueAsLongWithoutScale)
            {
                if (interfaceElement != null)
                {
                    ruleResult.AddMessage(new InterfaceElementInitValueExceedsBaseTypeMinValueMessage(irvOrInterfacePart, interfaceElement, resultingType.Name, minimumBaseValue.ToString(), ruleName));
                }
                else
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueLowerLimitOfBaseTypeExceededMessage(ruleName, irvOrInterfacePart, resultingType.Name));
                }
                return true;
            }

            // The variable now holds the base-type maximum, which depends on the number of bits as
            // well as the base type; if it were 255 and the internal value 300, the upper
            // base-type message would be added.
            minimumBaseValue = ValidationRuleToolsAdditional.GetBaseTypeMaximum(resultingType.BaseType, resultingType.NumberOfBits);
            valueAsLongWithoutScale = CalculateInternalValue(resultingType, value);
            if (minimumBaseValue < valueAsLongWithoutScale)
            {
                if (interfaceElement != null)
                {
                    ruleResult.AddMessage(new InterfaceElementInitValueExceedsBaseTypeMaxValueMessage(irvOrInterfacePart, interfaceElement, resultingType.Name, minimumBaseValue.ToString(), ruleName));
                }
                else
                {
                    ruleResult.AddMessage(new ValidationRuleDataTypeInitValueUpperLimitOfBaseTypeExceededMessage(ruleName, irvOrInterfacePart, resultingType.Name));
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calculates the internal value from the given physical value and the scaling of the data type
        /// </summary>
        /// <param name="value">The physical value.</param>
        internal static double CalculateInternalValue(DataType type, double value)
        {
            // Without a scaling the physical and internal values are taken to be equal, so the
            // value is returned unchanged.
            if (type.Scaling != null)
            {
                double intValue;
                ConversionHelper.TryConvertPhysicalIntoInternalValue(type.Scaling, value, out intValue);

                return intValue;
            }

            return value;
        }

        /// <summary>
        /// Only provided calibration com specs are checked; the data type is the merged type of the
        /// calibration element's array, and com specs lacking an init value, element or array are
        /// skipped.
        /// </summary>
        private void CheckInitValuesForCalprmInterface(CalibrationInterfacePart calprmInterface, ValidationRuleResult ruleResult)
        {
            foreach (var cpce in calprmInterface.ProvidedComSpecs)
            {
                if (cpce.InitValue != null && cpce.CalibrationElement != null && cpce.CalibrationElement.CalibrationArray != null)
                {
                    CheckInitValueFitsDataType(cpce.InitValue, cpce.CalibrationElement.CalibrationArray.GetMergedDataType(), ruleResult, cpce.Owner, cpce.CalibrationElement, RuleName);
                }
            }
        }
    }
}
