using System;
using System.Reflection;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Validation Rule class for <see cref="DataType"/> instances.
    /// </summary>
    [ValidationRule("R0156", typeof(DataType))]
    [ValidationRule("R0157", typeof(DataTypePart))]
    public class ValidationRuleDataTypeStructureNotNested : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleDataTypeStructureNotNested"/> class.
        /// </summary>
        /// <param name="ruleId">Instances's RuleId</param>
        /// <param name="entityType">Rule's entity type, because one rule class can be assigned to more than one entity type.</param>
        public ValidationRuleDataTypeStructureNotNested(string ruleId, Type entityType)
            : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataTypeStructureNotNested, ValidationRuleLevel.Incomplete, ValidationRuleSeverity.Error, ValidationRuleCategory.GdeModelDependent)
        {
        }

        /// <summary>
        /// Executes the rule on the base entity.
        /// </summary>
        /// <remarks>Overrides <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleBase.Execute(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase)"/></remarks>
        /// <param name="entity">Entity on which the rule shall work.</param>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // The rule is registered both for DataType (R0156) and for DataTypePart (R0157). A
            // part is checked through the data type it refers to.
            ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

            DataType dataType = entity as DataType;
            if(dataType == null)
            {
                DataTypePart part = entity as DataTypePart;
                if (part != null)
                {
                    // If the part's data type cannot be resolved, dataType stays null and the
                    // part is skipped.
                    part.TryGetDataTypeEntityType(out dataType);
                    if (dataType == null)
                    {
                        return ruleResult;
                    }
                }
            }

            if (dataType != null)
            {
                if (dataType.BaseType == BaseTypeEnum.structure)
                {
                    DataTypePart dataTypePart;
                    // Only direct elements are examined, one level deep. A structure whose element
                    // is itself a structure is reported, and deeper levels are not walked.
                    foreach (var element in dataType.DataTypeStructElements)
                    {
                        if (element != null)
                        {
                            if (element.TryGetDataType(out dataTypePart))
                            {
                                if (dataTypePart != null)
                                {
                                    if (dataTypePart.BaseType == BaseTypeEnum.structure)
                                    {
                                        ruleResult.AddMessage(RuleDescription);
                                        // One message per data type is enough, so the scan stops
                                        // at the first nested structure found.
                                        break;
                                    }
                                }
                            }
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
    }
}
