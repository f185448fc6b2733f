using System;
using System.Reflection;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Validation Rule class for <see cref="DataType"/> instances.
    /// </summary>
    [ValidationRule("R0153", typeof(DataType))]
    public class ValidationRuleDataTypeMinMaxBaseTypeLimits : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataTypeMinMaxBaseTypeLimits"/> class.
        /// </summary>
        /// <param name="ruleId">Instances's RuleId</param>
        /// <param name="entityType">Rule's entity type, because one rule class can be assigned to more than one entity type.</param>
        public ValidationRuleDataTypeMinMaxBaseTypeLimits(string ruleId, Type entityType)
            : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataTypeMinMaxBaseTypeLimits, ValidationRuleLevel.Incomplete, ValidationRuleSeverity.Error, ValidationRuleCategory.GdeModelDependent)
        {
        }

        /// <summary>
        /// Executes the rule on the base entity.
        /// </summary>
        /// <remarks>Overrides <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleBase.Execute(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase)"/></remarks>
        /// <param name="entity">Entity on which the rule shall work.</param>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // Each limit is checked on its own, so a data type can receive up to two messages. A
            // NaN limit gets a dedicated message instead of the range check.
            ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

            DataType dataType = entity as DataType;
            if (dataType != null)
            {
                Limit? minValue;
                if(dataType.TryGetMinValue(out minValue))
                {
                    if (minValue.HasValue)
                    {
                        // NaN must be caught first, because it would compare unequal to the
                        // infinity sentinels and reach the range check.
                        if (double.IsNaN(minValue.Value.Value))
                        {
                            ruleResult.AddMessage("Min value: " + SoftwareSystemsRulesResource.RuleErrorDataTypeMinMaxValueNotANumber);
                        }
                        else if (minValue.Value.Value != double.NegativeInfinity)
                        {
                            // Negative infinity as a min, and positive infinity as a max below,
                            // are treated as unbounded and are not range-checked.
                            CheckValueWithScalingConversionAndBaseType(ruleResult, dataType, minValue, "Min value: ");
                        }
                    }
                }

                Limit? maxValue;
                if (dataType.TryGetMaxValue(out maxValue))
                {
                    if (maxValue.HasValue)
                    {
                        if (double.IsNaN(maxValue.Value.Value))
                        {
                            ruleResult.AddMessage("Max value: " + SoftwareSystemsRulesResource.RuleErrorDataTypeMinMaxValueNotANumber);
                        }
                        else if (maxValue.Value.Value != double.PositiveInfinity)
                        {
                            CheckValueWithScalingConversionAndBaseType(ruleResult, dataType, maxValue, "Max value: ");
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
        /// The physical limit is mapped back to its internal value through the scaling, and that
        /// internal value is then checked against the base type's range.
        /// </summary>
        private void CheckValueWithScalingConversionAndBaseType(ValidationRuleResult ruleResult, DataType dataType, Limit? physicalValue, string propertyName)
        {
            if(physicalValue.HasValue)
            {
                double internalValue;

                // Value should be valid in physical world and that physical value should be valid for the defined base type.
                // The physical value is calculated based on the conversion method using the internal value: PhysicalValue = f(InternalValue).
                // The internal value is calculated based on the base type using the physical value: InternalValue = f-1(PhysicalValue).
                ScalingPart scalingPart;
                if (dataType.TryGetScaling(out scalingPart))
                {
                    // If the inverse conversion fails, the physical value itself is checked as the
                    // internal value. An unconvertible scaling therefore degrades to an unscaled
                    // check rather than to a skip.
                    if (!ConversionHelper.TryConvertPhysicalIntoInternalValue(scalingPart, physicalValue.Value.Value, out internalValue))
                    {
                        internalValue = physicalValue.Value.Value;
                    }
                }
                else
                {
                    internalValue = physicalValue.Value.Value;
                }

                string outOfRangeInfo;
                if (!ConversionHelper.CheckIfInternalValueIsValid(dataType, internalValue, out outOfRangeInfo))
                {
                    // The message is built as the prefix, then the optional out-of-range detail,
                    // then the rule description. For example: "Max value: " + info + description.
                    string finalMessage = propertyName;
                    if (!String.IsNullOrEmpty(outOfRangeInfo))
                    {
                        finalMessage += outOfRangeInfo;
                    }
                    finalMessage += RuleDescription;

                    ruleResult.AddMessage(finalMessage);
                }
            }
        }
    }
}
