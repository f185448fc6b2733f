namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using torneTec.SystemDesk.Entities.Communication;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Messages;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
  using torneTec.SystemDesk.ValidationRulesBase;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

  /// <summary>
  /// Class representing ipdu timing must have condition.
  /// </summary>
  public class ValidationRuleIPduTimingMustHaveCondition : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the ValidationRuleIPduTimingMustHaveCondition class
    /// </summary>
    /// <param name="ruleId">Internal rule id</param>
    /// <param name="entityType">Entity type</param>
    /// <param name="validationOptions">Validation options</param>
    /// <param name="severity">Severity of the rule violation</param>
    public ValidationRuleIPduTimingMustHaveCondition(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionIPduTimingMustHaveCondition)
    {
    }

    /// <summary>
    /// Executes the rule with the given entity
    /// </summary>
    /// <param name="entity">Entity that is to be checked</param>
    /// <returns>Validation result</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var ruleResult = new ValidationRuleResult();
      // Any non-IPduTiming entity is an internal error.
      var iPduTiming = entity as IPduTiming;

      if (iPduTiming != null)
      {
        // A timing without a declaration is not reported here.
        if (iPduTiming.TransmissionModeDeclaration != null)
        {
          var trasmissionModeDeclaration = iPduTiming.TransmissionModeDeclaration;
          // A null condition list and an empty condition list are both treated as having no
          // condition.
          if (trasmissionModeDeclaration.TransmissionModeConditions == null || trasmissionModeDeclaration.TransmissionModeConditions.Count == 0)
          {
            ruleResult.AddMessage(new IPduTimingHasNoConditionMessage(this.RuleName, iPduTiming));
          }
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }
  }
}
