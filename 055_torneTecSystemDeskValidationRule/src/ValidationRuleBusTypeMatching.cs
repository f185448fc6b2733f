namespace torneTec.SystemDesk.ValidationRules {
  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Systems;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>
  /// This class implements validation rule R0159 for an <see cref="ARSystem"/>.
  /// </summary>
  [ValidationRule("R0159", typeof(ARSystem))]
  public class ValidationRuleBusTypeMatching : ValidationRuleNormalBase {
    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0159.
    /// </summary>
    /// <param name="ruleId">Unique id of a validation rule.(i.e. R0159)</param>
    /// <param name="entityType">The entity type which can be checked by a validation rule instance</param>
    public ValidationRuleBusTypeMatching(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SystemsRulesResource.RuleDescriptionBusTypeMatching,
          ValidationRuleLevel.Error,
          ValidationRuleSeverity.Warning,
          ValidationRuleCategory.Systems) {
    }

    #endregion
    #region ValidationRuleBase Members

    /// <summary>
    /// Execution of the validation rule. Returns a <see cref="ValidationRuleResult"/> object.
    /// </summary>
    /// <param name="entity">Entity whose validation result is to be returned.</param>
    /// <returns>And object for future references that normally contains the ValidationRuleResult object.</returns>
    public override ValidationRuleResult Execute(EntityBase entity) {
      // Initialize the result.
      ValidationRuleResult validationRuleResult = new ValidationRuleResult(this, entity);

      // Only ARSystem entities are accepted, and anything else is raised as an internal error.
      ARSystem arSystem = entity as ARSystem;

      if (arSystem != null) {
        // Each bus mapping of the system's communication mapping is visited. The loop body holds
        // no check, so the rule never adds a message.
        foreach (BusMapping busMapping in arSystem.CommunicationMapping.BusMappings) {
        }

      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      // The result is returned with whatever messages it holds, which is none here.
      return validationRuleResult;
    }
    #endregion
  }
}
