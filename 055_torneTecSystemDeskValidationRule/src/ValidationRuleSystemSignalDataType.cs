using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// "ValidationRuleSystemSignalDataType".
    /// </summary>
    public class ValidationRuleSystemSignalDataType : ValidationRuleNormalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleSystemSignalDataType" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleSystemSignalDataType(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalDataType)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            // Any entity other than a system signal throws an internal error; a signal without a
            // data type passes.
            SystemSignalValue systemSignal = entity as SystemSignalValue;
            if (systemSignal != null)
            {
                DataTypeValue dataType = systemSignal.DataType;
                if (dataType != null)
                {
                    // Complex and opaque base types are reported; every other base type passes.
                    if (dataType.BaseType == BaseTypeEnum.structure ||
                        dataType.BaseType == BaseTypeEnum.OPAQUE)
                    {
                        result.AddMessage(new SystemSignalDataTypeMessage(RuleName, systemSignal));
                    }
                }
            }
            else
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }
            return result;
        }

    }
}
