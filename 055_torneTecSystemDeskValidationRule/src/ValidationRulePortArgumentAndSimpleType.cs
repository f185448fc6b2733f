using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks that all DataTypeAssociatedConstants of a PortArgumentList refer to
    /// a DataType which is either of base type boolean, bitfield, enumeration, integer
    /// or fixedpoint and does not have an array width set (ArrayWidth property or ArrayWidthExpression property).
    /// </summary>
    //***********************************************************************************
    public class ValidationRulePortArgumentAndSimpleType : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the ValidationRule class. 
        /// All other parameters are initialized with their default 
        /// values from the associated external resource.
        /// </summary>
        /// <param name="ruleId">ID of the validation rule.</param>
        /// <param name="entityType">Defines for which entityType the rule 
        /// should be executed.</param>
        /// <param name="validationOptions">Defines for which validation options 
        /// are available for this rule. Any validation option may be combined
        /// with each other.</param>
        /// <param name="severity">Defines the severity of this rule.</param>
        //*****************************************************************
        public ValidationRulePortArgumentAndSimpleType(string ruleId, System.Type entityType, 
                    ValidationOptions validationOptions, ValidationRuleSeverity severity)
                    : base(ruleId, entityType, validationOptions, severity,
                    SoftwareSystemsRulesResource.RuleDescriptionPortArgumentAndSimpleType)
        {
        }

        /// <summary>
        /// Execute the rule for the given entity.
        /// </summary>
        /// <param name="entity">Entity which should be checked.</param>
        /// <returns>The result of the rule execution, can be null or a valid ValidationRuleResult object.
        /// </returns>
        //*****************************************************************
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // The result is never null. It stays empty when no argument violates the rule or when
            // the entity is neither list type, and no exception is thrown in that case.
            ValidationRuleResult ruleResult = new ValidationRuleResult();

            if (entity is PortArgumentList)
            {
                PortArgumentList argList = (PortArgumentList)entity;
                if (argList != null)
                {
                   foreach (DataTypeAssociatedConstant arg in argList.Arguments)
                   {
                       DataType argType = arg.DataType?.DataTypeEntityType;

                       // An argument is flagged if its base type is record, string or float, or if
                       // it has an array width. An argument with no data type is skipped. One
                       // message is added per offending argument, so a single list can get several
                       // identical messages.
                       if (argType != null
                        && ((argType.BaseType == BaseTypeEnum.structure
                           || argType.BaseType == BaseTypeEnum.String
                           || argType.BaseType == BaseTypeEnum.float32)
                        || (argType.CheckGetArrayWidth() == true
                        && argType.ArrayWidth != null)))
                        {
                            // The message names the whole list rather than the offending argument.
                            ruleResult.AddMessage(new ValidationRulePortArgumentNotOfSimpleDataTypeMessage(base.RuleName, entity));
                        }
                    }
                }
            }
            else if (entity is PortArgumentListValue)
            {
                PortArgumentListValue argListValue = (PortArgumentListValue)entity;
                if (argListValue != null)
                {
                    foreach (DataTypeAssociatedConstantValue argValue in argListValue.Arguments)
                    {
                        DataTypeValue argValueType = argValue.DataType;

                        // This is the same condition applied to the value side of the model, using
                        // DataTypeValue instead of DataType.
                        if (argValueType != null
                         && ((argValueType.BaseType == BaseTypeEnum.structure
                            || argValueType.BaseType == BaseTypeEnum.String
                            || argValueType.BaseType == BaseTypeEnum.float32)
                         || (argValueType.CheckGetArrayWidth() == true
                         && argValueType.ArrayWidth != null)))
                        {
                            ruleResult.AddMessage(new ValidationRulePortArgumentNotOfSimpleDataTypeMessage(base.RuleName, entity));
                        }
                    }
                }
            }
            return ruleResult;
        }
    }
}
