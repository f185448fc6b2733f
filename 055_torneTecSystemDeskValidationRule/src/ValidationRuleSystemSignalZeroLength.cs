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
  /// Checks if all <see cref="SystemSignalValue"/>s have a length larger than zero.
  /// </summary>
  public class ValidationRuleSystemSignalZeroLength : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes the basic values of the ValidationRuleSystemSignalZeroLength class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    public ValidationRuleSystemSignalZeroLength(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalZeroLength)
    {
    }

    /// <summary>
    /// Executes the formulated rule on the given test entities.
    /// </summary>
    /// <param name="entity">Item to perform the validation on.</param>
    /// <returns>The result of the validation.</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      // An empty result means the signal passed.
      var validationRuleResult = new ValidationRuleResult();

      var testEntity = entity as SystemSignalValue;

      if (testEntity != null)
      {
        // Only a length of exactly zero is reported here. Whether a length fits its data type is
        // left to ValidationRuleSystemSignalTooLong.
        if (testEntity.Length == 0)
        {
          validationRuleResult.AddMessage(new SystemSignalZeroLengthMessage(RuleName, testEntity));
        }
      }
      else
      {
        // Only SystemSignalValue entities are valid input. Anything else is an internal error, not
        // a finding.
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationRuleResult;
    }
  }
}
