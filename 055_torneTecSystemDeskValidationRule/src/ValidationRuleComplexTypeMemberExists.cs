/*
 * Reports a validation message when a simulation variable names a member that its structure data
 * type does not contain. Execute accepts only SimulationVariableDataTypeBase entities. It returns
 * an empty result for variables under a result node, variables without a resolvable data type and
 * variables with an empty member name. Otherwise it asks
 * DataTypeHelpers.DetermineDataTypeForComplexMember to resolve the name against the structure. A
 * null answer yields one ValidationRuleComplexTypeMemberDoesNotExistMessage, and every other path
 * returns an empty result.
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
    public class ValidationRuleComplexTypeMemberExists : ValidationRuleNormalBase
    {
        public ValidationRuleComplexTypeMemberExists(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SimulationsRulesResource.RuleDescriptionComplexTypeMemberNameArrayIndexFitsLimits)
        {
        }

        /// <summary>
        /// A fresh result is built on each call, so nothing carries over between entities.
        /// </summary>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            var ruleResult = new ValidationRuleResult();
            var simulationVariableDataTypeBase = entity as SimulationVariableDataTypeBase;
            if (simulationVariableDataTypeBase != null)
            {
                // Variables under a result node are skipped entirely and get an empty result.
                if (simulationVariableDataTypeBase.IsUnderResultNode())
                {
                    return ruleResult;
                }

                DataTypeValue type;
                // The return value of TryGetDataType is ignored; only the null check on the out
                // value decides whether to go on.
                simulationVariableDataTypeBase.TryGetDataType(out type);
                if (type == null)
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

                // Only structure types are checked. For any other base type, arrays included, no
                // message is produced even when a member name is set.
                if (type.BaseType == BaseTypeEnum.structure)
                {
                    // Check whether the member exists at all.
                    var memberDataType = DataTypeHelpers.DetermineDataTypeForComplexMember(type, complexTypeMemberName);

                    // A null member type is the only condition that adds a message in this rule.
                    if (memberDataType == null)
                    {
                        ruleResult.AddMessage(new ValidationRuleComplexTypeMemberDoesNotExistMessage(this.RuleName, simulationVariableDataTypeBase, complexTypeMemberName));
                    }
                }

                // SD-44441 Array type check removed. The validation rule reports a warning if the data
                // type is not a struct type. Complex type info, however, can be meaningful for array elements
                // which are of struct type.
            }
            else
            {
                // Reached when the entity is null or is not a SimulationVariableDataTypeBase,
                // since the "as" cast yields null in both cases.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return ruleResult;
        }
    }
}
