using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// Checks if all <see cref="SystemSignalValue.InitValue"/>s are non null and compatible wit their <see cref="SignalValue.DataType"/>.
  /// </summary>
  public class ValidationRuleSystemSignalInitValue : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes the basic values of the ValidationRuleSystemSignalInitValue class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    public ValidationRuleSystemSignalInitValue(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalInitValue)
    {
    }

    /// <summary>
    /// Executes the formulated rule on the given test entities.
    /// </summary>
    /// <param name="entity">Item to perform the validation on.</param>
    /// <returns>The result of the validation.</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var validationRuleResult = new ValidationRuleResult();

      var testEntity = entity as SystemSignalValue;

      if (testEntity != null)
      {
        // A missing data type or init value produces no message here. The rule only judges a value
        // against a type when both are set.
        if ((testEntity.DataType != null) && (testEntity.InitValue != null))
        {
          // An incompatible value gets one message and returns at once. The limit check below
          // therefore only ever sees values that passed the compatibility test.
          if(!testEntity.InitValue.IsCompatibleToDataType(testEntity.DataType))
          {
            validationRuleResult.AddMessage(new ValidationRuleInitValueAndDataTypeMismatchMessage(RuleName, testEntity));
            return validationRuleResult;
          }

          // The result object is handed over, so the limit check adds to this same result.
          ValidationRuleInitValueStructureFitsToDataTypeValue.InitValueExceedsLimits(testEntity.InitValue, testEntity.DataType, validationRuleResult, RuleName, testEntity);
        }
      }
      else
      {
        // Only SystemSignalValue entities are valid input. Any other type means the rule was
        // registered for the wrong entity type, which is an internal error and not a finding.
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationRuleResult;
    }
  }
}
