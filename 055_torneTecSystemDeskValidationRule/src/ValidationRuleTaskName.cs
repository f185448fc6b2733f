namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Reflection;

  using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>Validation rule which checks, whether a task name is smaller than the limit.</summary>
  /// <remarks>This validation rule checks the following:<br />
  /// - Task Name must be smaller than 32.
  /// </remarks>
  [ValidationRuleAttribute("R0125", typeof(OSTask))]
  public class ValidationRuleTaskName : ValidationRuleNormalBase
  {
    #region Constructors and Destructors

    /// <summary>Initializes a new instance of the <see cref="ValidationRuleTaskName"/> class.</summary>
    /// <param name="ruleId">The rule identifier.</param>
    /// <param name="entityType">Type of the entity.</param>
    public ValidationRuleTaskName(string ruleId, Type entityType)
      : base(
        ruleId,
        entityType,
        MethodBase.GetCurrentMethod().DeclaringType.Name,
        EcuConfigurationsRulesResource.RuleDescriptionTaskName,
        ValidationRuleLevel.SingleEntity,
        ValidationRuleSeverity.Info,
        ValidationRuleCategory.ConsistencyCheck)
    {
    }

    #endregion

    #region Public methods

    /// <summary>Executes the validation rule test on the given entity.</summary>
    /// <param name="entity">The entity.</param>
    /// <returns>The rule result.</returns>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      var result = new ValidationRuleResult(this, entity);
      var osTaskEntity = entity as OSTask;
      if (osTaskEntity != null)
      {
        var msgContainer = new EntityMessageContainer();
        // The name is read only when access is granted; otherwise the denial is reported in place
        // of the length check.
        if (osTaskEntity.CheckGetName(msgContainer))
        {
          // The limit is exclusive: a name of 31 characters passes, while 32 or more characters
          // are reported.
          if (osTaskEntity.Name.Length >= 32)
          {
            result.AddMessage(this.RuleDescription);
          }
        }
        else
        {
          // The message container carries the reasons the name could not be read, and it is
          // reported at info severity.
          result.AddMessage(Properties.Resources.EntityPropertyAccessDenied, ValidationRuleSeverity.Info, msgContainer);
        }
      }

      else
      {
        // The rule is registered for OS tasks only, so any other entity type is an internal error.
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return result;
    }
    #endregion
  }
}
