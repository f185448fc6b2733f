/*
 * Reports a simulation variable whose complex type member name ends in an array index that does
 * not match the array width of the member's data type. Execute first drops variables under a
 * result node, variables without a data type and variables with an empty member name. It then
 * picks the type to check. For a structure, that is the named member's resolved type. For anything
 * else, it is the variable's own type, but only if that type is an array with a positive width.
 * The private CheckComplexTypeMemberNameArrayIndex then compares the trailing bracketed index in
 * the name against that type's ArrayWidth.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Simulations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated product code")]
    public class ValidationRuleComplexTypeMemberNameArrayIndexFitsLimits : ValidationRuleNormalBase
    {
        public ValidationRuleComplexTypeMemberNameArrayIndexFitsLimits(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionComplexTypeMemberNameArrayIndexFitsLimits)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var ruleResult = new ValidationRuleResult();
            var simulationVariableDataTypeBase = entity as SimulationVariableDataTypeBase;
            if (simulationVariableDataTypeBase != null)
            {
                if (simulationVariableDataTypeBase.IsUnderResultNode())
                {
                    return ruleResult;
                }

                DataTypeValue visibleDataType;
                simulationVariableDataTypeBase.TryGetDataType(out visibleDataType);
                if (visibleDataType == null)
                {
                    // No data type. Nothing to check.
                    return ruleResult;
                }

                string complexTypeMemberName = simulationVariableDataTypeBase.ComplexTypeMemberName;
                if (string.IsNullOrEmpty(complexTypeMemberName))
                {
                    // No complex type member. Nothing to check.
                    return ruleResult;
                }

                // Non-structure types continue only when CheckGetArrayWidth succeeds and
                // ArrayWidth has a value above zero. A scalar with no width, or a width of 0,
                // returns an empty result. Structures pass this gate whatever their width.
                if ((visibleDataType.BaseType != BaseTypeEnum.structure) && ((!visibleDataType.CheckGetArrayWidth()) || (!visibleDataType.ArrayWidth.HasValue) || (visibleDataType.ArrayWidth <= 0)))
                {
                    // Wrong or insufficient data type: Nothing to check.
                    return ruleResult;
                }

                var memberDataType = visibleDataType;
                // For a structure, the name is resolved to the member's own type, and that type's
                // width is what the index is checked against. For an array, the visible type is
                // used unchanged.
                if (visibleDataType.BaseType == BaseTypeEnum.structure)
                {
                    memberDataType = DataTypeHelpers.DetermineDataTypeForComplexMember(visibleDataType, complexTypeMemberName);
                }

                // Only the structure branch can produce null here, because the non-structure path
                // keeps the already non-null visible type.
                if (memberDataType == null)
                {
                    // No complex type member or there is no member type: Nothing to check
                    // more severe rule obstructs
                    return ruleResult;
                }

                // At most one message is added per entity, whichever bracket condition failed.
                if (!ValidationRuleComplexTypeMemberNameArrayIndexFitsLimits.CheckComplexTypeMemberNameArrayIndex(memberDataType, complexTypeMemberName))
                {
                    ruleResult.AddMessage(new ValidationRuleComplexTypeMemberNameArrayIndexFitsLimitsMessage(this.RuleName, simulationVariableDataTypeBase));
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }

        /// <summary>
        /// Returns true when name and type agree. An array type (positive ArrayWidth) needs a name
        /// ending in a valid, in-range index. A non-array type needs a name that does not end in
        /// ']'. Only the last bracket pair of the name is examined.
        /// </summary>
        private static bool CheckComplexTypeMemberNameArrayIndex(DataTypeValue memberDataType, string complexTypeMemberName)
        {
            /*
             * We have to check whether complexTypeMemberName contains an array index at all. If it does, we
             * have to check, whether the array index is out of bounds.
             */
            bool ok = true;
            if ((memberDataType != null) && (memberDataType.ArrayWidth.HasValue) && (memberDataType.ArrayWidth > 0))
            {
                if ((complexTypeMemberName != null) && (complexTypeMemberName.EndsWith("]", StringComparison.Ordinal)))
                {
                    // Array index found - check if it fits
                    int openingBracket = complexTypeMemberName.LastIndexOf("[", StringComparison.Ordinal) + 1;
                    // openingBracket points just past the last '[' (0 if there is none, since
                    // LastIndexOf returns -1), and closingBracket is the final ']'. For "m[3]",
                    // openingBracket is 2 and closingBracket is 3, so the substring is "3".
                    int closingBracket = complexTypeMemberName.LastIndexOf("]", StringComparison.Ordinal);
                    // Equal positions mean nothing lies between the brackets, as in "m[]", and the
                    // index is treated as invalid.
                    if (openingBracket >= closingBracket)
                    {
                        ok = false;
                    }
                    else
                    {
                        // Text between brackets that is not an integer, like "m[x]", makes
                        // the index invalid.
                        int index;
                        // The index must parse as an invariant-culture integer in 0..ArrayWidth-1.
                        // With a width of 4, "m[3]" passes while "m[4]" and "m[-1]" fail.
                        // NumberStyles.Integer allows surrounding whitespace and a leading sign,
                        // so "m[ 2 ]" also passes.
                        if ((!int.TryParse(complexTypeMemberName.Substring(openingBracket, closingBracket - openingBracket), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out index)) || (index < 0) || (index >= memberDataType.ArrayWidth))
                        {
                            ok = false;
                        }
                    }
                }
                else
                {
                    // Array, but no index specified - bad
                    ok = false;
                }
            }
            else
            {
                // A non-array member type (no width, or width 0) is rejected only when the name
                // ends in ']'; any other name is accepted.
                if ((complexTypeMemberName != null) && (complexTypeMemberName.EndsWith("]", StringComparison.Ordinal)))
                {
                    // No array at all, but array index specified - bad
                    ok = false;
                }
            }

            return ok;
        }
    }
}
