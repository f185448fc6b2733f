/*
 * Checks the minimum and maximum limits of a DataTypeValue against the range of its base type.
 * Each limit that is present is reported if it is NaN. Otherwise, unless it is the infinity on its
 * own side, it is converted through the value's scaling into an internal value and tested first
 * against the base type's lower bound and then against its upper bound. The minimum and maximum go
 * through the same sequence independently, so one entity can yield up to two messages. Any other
 * entity type raises an internal error exception instead of returning a result.
 */
using System;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks for which data type values the maximum and minimum limits are outside of
    /// the range of the ValidationMinIntMode and ValidationMaxIntMode.
    /// </summary>
    public class ValidationRuleDataTypeValueMinMaxBaseTypeLimits : ValidationRuleNormalBase
    {
        #region constructors

        /// <summary>
        /// Hands the rule id, entity type, options and severity to the base class, together with
        /// the description resource for this rule.
        /// </summary>
        public ValidationRuleDataTypeValueMinMaxBaseTypeLimits(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.RuleDescriptionDataTypeMinMaxBaseTypeLimits)
        {
        }

        #endregion
        #region ValidationRule implementation

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // Collects the messages. It stays empty when both limits are absent, infinite on their
            // own side, not convertible or inside the base type's range.
            ValidationRuleResult result = new ValidationRuleResult();

            // this rule assumes that it gets a DataTypeValue
            DataTypeValue limitsValue = entity as DataTypeValue;

            if (limitsValue != null)
            {
                // and now check limits
                ScalingValue scalingValue;
                // The Boolean returned by TryGetScaling is ignored. Whatever the method assigns to
                // scalingValue is used for both conversions below.
                limitsValue.TryGetScaling(out scalingValue);

                Limit? minLimit;
                // There are two ways to have no minimum: TryGetMinValue returns false, or it
                // returns true with a null limit. Both skip the minimum silently.
                if (limitsValue.TryGetMinValue(out minLimit))
                {
                    if (minLimit != null)
                    {
                        // NaN is tested first because NaN compares false with everything, so
                        // neither the infinity test nor the range checks would catch it.
                        if (double.IsNaN(minLimit.Value.Value))
                        {
                            result.AddMessage(new ValidationRuleDataTypeMinMaxValueNotANumberMessage(RuleName, entity));
                        }
                        else
                        {
                            // This is the limit as stored on the entity, before scaling is
                            // applied.
                            double providedPhysValue = minLimit.Value.Value;
                            double internalMinLimit;

                            // give negative infinity physical value a pass.
                            if (providedPhysValue != double.NegativeInfinity)
                            {
                                // If the conversion reports failure, no message is raised for the
                                // minimum and internalMinLimit is not used.
                                bool internalValueOk = ValidationRuleToolsAdditional.GetInternalValue(providedPhysValue, scalingValue, out internalMinLimit);

                                if (internalValueOk)
                                {
                                    // Because of the else-if, each limit produces at most one
                                    // range message. A value below the lower bound is never also
                                    // tested against the upper bound.
                                    if (!ValidationRuleToolsAdditional.CheckLowerLimitByBaseType(internalMinLimit, limitsValue))
                                    {
                                        result.AddMessage(new ValidationRuleMinValueLowerLimitOfBaseTypeExceededMessage(RuleName, entity));
                                    }
                                    else if (!ValidationRuleToolsAdditional.CheckUpperLimitByBaseType(internalMinLimit, limitsValue))
                                    {
                                        result.AddMessage(new ValidationRuleMinValueUpperLimitOfBaseTypeExceededMessage(RuleName, entity));
                                    }
                                } // end if (internalValueOk)
                            } // end (providedPhysValue != double.NegativeInfinity)
                        } // end if physical value not a number
                    } // end if (minLimit != null)
                } // end if getMinLimit()

                Limit? maxLimit;
                // Runs the same sequence for the maximum with maximum-specific messages. Its
                // results are independent of the minimum's, so both can be reported together.
                if (limitsValue.TryGetMaxValue(out maxLimit))
                {
                    if (maxLimit != null)
                    {
                        if (double.IsNaN(maxLimit.Value.Value))
                        {
                            result.AddMessage(new ValidationRuleDataTypeMinMaxValueNotANumberMessage(RuleName, entity));
                        }
                        else
                        {
                            double providedPhysValue = maxLimit.Value.Value;
                            double internalMaxLimit;

                            // give positive infinity physical value a pass.
                            if (maxLimit.Value.Value != double.PositiveInfinity)
                            {
                                bool internalValueOk = ValidationRuleToolsAdditional.GetInternalValue(providedPhysValue, scalingValue, out internalMaxLimit);

                                if (internalValueOk)
                                {
                                    if (!ValidationRuleToolsAdditional.CheckLowerLimitByBaseType(internalMaxLimit, limitsValue))
                                    {
                                        result.AddMessage(new ValidationRuleMaxValueLowerLimitOfBaseTypeExceededMessage(RuleName, entity));
                                    }
                                    else if (!ValidationRuleToolsAdditional.CheckUpperLimitByBaseType(internalMaxLimit, limitsValue))
                                    {
                                        result.AddMessage(new ValidationRuleMaxValueUpperLimitOfBaseTypeExceededMessage(RuleName, entity));
                                    }
                                }
                            } // end if provided phys. value not +infinity
                        } // end if physical value not a number
                    } // end if (maxLimit != null)
                }   // end if getMaxLimit()
            }
            else
            {
                // Reached for any entity that is not a DataTypeValue, including null.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

        #endregion

    } // end of class definition
}
