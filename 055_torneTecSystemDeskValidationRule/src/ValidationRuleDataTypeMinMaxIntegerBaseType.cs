/*
 * Warns when a DataType's min or max limit is not a whole number while its base type is one of six
 * signed or unsigned 8-, 16- or 32-bit integer types and it has no scaling. Execute reads each
 * limit separately and hands it to the helper with a "Min value: " or "Max value: " prefix. A type
 * with two fractional limits therefore yields two warnings. Base types outside the listed cases,
 * an unreadable base type, a missing limit and any non-null scaling all produce no message. A
 * non-DataType entity throws.
 */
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
    [ValidationRule("R0154", typeof(DataType))]
    public class ValidationRuleDataTypeMinMaxIntegerBaseType : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataTypeMinMaxIntegerBaseType"/> class.
        /// </summary>
        /// <param name="ruleId">Instances's RuleId</param>
        /// <param name="entityType">Rule's entity type, because one rule class can be assigned to more than one entity type.</param>
        public ValidationRuleDataTypeMinMaxIntegerBaseType(string ruleId, Type entityType)
            : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataTypeMinMaxIntegerBaseType, ValidationRuleLevel.Incomplete, ValidationRuleSeverity.Warning, ValidationRuleCategory.GdeModelDependent)
        {
        }

        /// <summary>
        /// Executes the rule on the base entity.
        /// </summary>
        /// <remarks>Overrides <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleBase.Execute(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase)"/></remarks>
        /// <param name="entity">Entity on which the rule shall work.</param>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // The result stays empty unless the helper adds a message for one of the limits.
            ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

            DataType dataType = entity as DataType;
            if (dataType != null)
            {
                Limit? minValue;
                // A false return skips the check; a true return with a null limit is filtered out
                // by the helper's HasValue test.
                if(dataType.TryGetMinValue(out minValue))
                {
                    CheckValueMinMaxIntegerType(ruleResult, dataType, minValue, "Min value: ");
                }
                Limit? maxValue;
                if(dataType.TryGetMaxValue(out maxValue))
                {
                    // The max limit is checked whether or not the min limit produced a message.
                    CheckValueMinMaxIntegerType(ruleResult, dataType, maxValue, "Max value: ");
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }

        private void CheckValueMinMaxIntegerType(ValidationRuleResult ruleResult, DataType dataType, Limit? physicalValue, string propertyName)
        {
            if(physicalValue.HasValue)
            {
                bool isIntegerBaseType = false;
                BaseTypeEnum baseType;
                // If the base type cannot be read, isIntegerBaseType stays false and the limit is
                // not checked.
                if(dataType.TryGetBaseType(out baseType))
                {
                    // The switch has no default, so any base type not listed leaves the flag
                    // false.
                    switch (baseType)
                    {
                        case BaseTypeEnum.sint8:
                        case BaseTypeEnum.sint16:
                        case BaseTypeEnum.sint32:
                        case BaseTypeEnum.uint8:
                        case BaseTypeEnum.uint16:
                        case BaseTypeEnum.uint32:
                            isIntegerBaseType = true;
                            break;
                    }
                }

                if (isIntegerBaseType)
                {
                    bool hasScaling = false;
                    ScalingPart scalingPart;
                    // Only a non-null scaling suppresses the check. Without one, the limit is
                    // compared directly as a whole-number value.
                    if (dataType.TryGetScaling(out scalingPart))
                    {
                        if (scalingPart != null)
                        {
                            hasScaling = true;
                        }
                    }

                    if (!hasScaling)
                    {
                        // Math.Truncate rounds toward zero, so 3.7 becomes 3 and -2.5 becomes -2,
                        // and both warn, while -2.0 stays equal and passes. A NaN limit always
                        // warns because NaN never equals itself. An infinite limit truncates to
                        // itself and passes.
                        double truncatedValue = Math.Truncate(physicalValue.Value.Value);
                        if (physicalValue.Value.Value != truncatedValue)
                        {
                            // The severity is given explicitly as Warning, which matches the
                            // severity set in the constructor.
                            ruleResult.AddMessage(propertyName + RuleDescription, ValidationRuleSeverity.Warning);
                        }
                    }
                }
            }
        }
    }
}
