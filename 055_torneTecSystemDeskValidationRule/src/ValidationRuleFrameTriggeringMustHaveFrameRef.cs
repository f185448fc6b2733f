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
  /// Class representing frame triggering must have frame ref validation rule.
  /// </summary>
  public class ValidationRuleFrameTriggeringMustHaveFrameRef : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the ValidationRuleFrameTriggeringMustHaveFrameRef class
    /// </summary>
    /// <param name="ruleId">Internal rule id</param>
    /// <param name="entityType">Entity type</param>
    /// <param name="validationOptions">Validation options</param>
    /// <param name="severity">Severity of the rule violation</param>
    public ValidationRuleFrameTriggeringMustHaveFrameRef(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionFrameTriggeringMustHaveFrameRef)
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

      // Any other entity type is an internal error and not a rule violation.
      if (entity is FrameTriggeringValue)
      {
        var frameTriggering = (FrameTriggeringValue)entity;
        // Only a missing frame reference is reported. Whether the referenced frame is valid is
        // left to other rules.
        if (frameTriggering != null && frameTriggering.Frame == null)
        {
          ruleResult.AddMessage(new FrameTriggeringHasNoFrameMessage(this.RuleName, frameTriggering));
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
