using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// Checks if <see cref="SystemSignalValue.Length"/> is smaller or equal to <see cref="SignalValue.DataType"/>s length.
  /// </summary>
  public class ValidationRuleSystemSignalTooLong : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes the basic values of the ValidationRuleSystemSignalTooLong class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    public ValidationRuleSystemSignalTooLong(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalTooLong)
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
        // Without a data type there is no length to compare against, so the signal passes this
        // rule.
        if (testEntity.DataType != null)
        {
          // A false result adds exactly one message. The rule never reports more than one per
          // signal.
          if (!MappingHelper.ValidateSignalLength(testEntity.DataType, testEntity))
          {
            validationRuleResult.AddMessage(new SystemSignalTooBigForDataTypeMessage(RuleName, testEntity));
          }
        }
      }
      else
      {
        // Only SystemSignalValue entities are valid input. Anything else is an internal error in
        // rule registration, not a validation finding.
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationRuleResult;
    }
  }
}
