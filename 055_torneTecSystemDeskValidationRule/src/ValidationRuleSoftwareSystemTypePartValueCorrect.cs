namespace torneTec.SystemDesk.ValidationRules {
  #region Using Directives

  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;
  #endregion

  /// <summary>
  /// This class implements validation rule R0003:
  /// A <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem"/> must be mapped to a type 
  /// part, which has a correct value. A type part could be the 
  /// <see cref="torneTec.SystemDesk.Entities.CommunicationSystems.ClusterType"/> or the  
  /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType"/>.
  /// </summary>
  [ValidationRule("R0003", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem))]
  public class ValidationRuleSoftwareSystemTypePartValueCorrect : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0003.
    /// </summary>
    public ValidationRuleSoftwareSystemTypePartValueCorrect(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionSoftwareSystemTypePartValueCorrect,
          ValidationRuleLevel.Error,
          ValidationRuleSeverity.Error,
          ValidationRuleCategory.SoftwareSystem) {
    }

    #endregion
    #region ValidationRuleBase Members

    /// <summary>
    /// Execution of the validation rule. Returns a 
    /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/> object.
    /// </summary>
    /// <param name="entity">Entity whose validation result is to be returned.</param>
    /// <returns>And object for future references that normally contains the ValidationRuleResult object.</returns>
    public override ValidationRuleResult Execute(EntityBase entity) {
      ValidationRuleResult validationResult = new ValidationRuleResult(this, entity);

      SoftwareSystem softwareSystem = entity as SoftwareSystem;
      if (softwareSystem != null) {
        // This container collects the detailed findings from the usability check and is attached
        // to the result so each individual cause can be shown.
        EntityMessageContainer entityMessageContainer = new EntityMessageContainer();

        // The check is run in the mode that tries to resolve references and keeps evaluating after
        // errors, so that all problems are gathered rather than only the first.
        if (!softwareSystem.CheckIsSoftwareSystemUsable(ErrorHandlingEnum.TryResolveReferencesAndContinueEvaluationInError, entityMessageContainer)) {
          // Unlike the other rules, this one passes its own severity and the detail container
          // along with the description.
          validationResult.AddMessage(RuleDescription, RuleSeverity, entityMessageContainer);
        }
      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationResult;
    }
    #endregion
  }
}
