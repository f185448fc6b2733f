namespace torneTec.SystemDesk.ValidationRules {
  #region Using Directives

  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  #endregion

  /// <summary>
  /// This class implements validation rule R0131:
  /// A runnable must be mapped to the same 
  /// <see cref="NamedEntity"/> as the exclusive
  /// area it uses.
  /// </summary>
  [ValidationRule("R0131", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable))]
  public class ValidationRuleRunnablesAndExlucsiveAreasInSameInternalBehaviour : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0131.
    /// </summary>
    public ValidationRuleRunnablesAndExlucsiveAreasInSameInternalBehaviour(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionRunnablesAndExlucsiveAreasInSameInternalBehaviour,
          ValidationRuleLevel.Error,
          ValidationRuleSeverity.Warning,
          ValidationRuleCategory.SoftwareSystem) {
    }

    #endregion

    #region ValidationRuleBase Members

    /// <summary>
    /// Execution of the validation rule. Returns a 
    /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/> object.
    /// </summary>
    public override ValidationRuleResult Execute(EntityBase entity) {

      // Initialize the result.
      bool result = true;
      // The result carries no message unless a check below fails, so an entity that passes returns
      // an empty result rather than null.
      ValidationRuleResult validationRuleResult = new ValidationRuleResult(this, entity);

      // Initialize the entity
      Runnable runnable = entity as Runnable;
      // The rule is registered for Runnable only, so any other entity type here means the caller
      // dispatched it wrongly, and that is reported as an internal error.
      if (runnable != null) {
        // Get owner -> InternalBehavior
        HierarchicallyEntity parentInternalBehavior;
        // A runnable without an owner is never flagged, because there is nothing to compare the
        // exclusive areas against.
        if (runnable.TryGetOwner(out parentInternalBehavior)) {
          // Get UsedExclusiveAreaDetails
          foreach (UsedExclusiveAreaDetail usedExclusiveAreaDetail in runnable.UsedExclusiveAreasDetails) {
            // Get UsedExclusiveArea -> ExclusiveAreaRef
            NamedObjectReference exclusiveAreaRef;
            // A used-area detail that names no exclusive area counts as a violation on its own.
            if (usedExclusiveAreaDetail.TryGetAssociatedExclusiveArea(out exclusiveAreaRef)) {
              // Resolve reference
              ExclusiveArea exclusiveArea;
              // A reference that cannot be resolved to an ExclusiveArea is passed over and leaves
              // the result unchanged.
              if (exclusiveAreaRef.TryTargetAs(out exclusiveArea)) {
                // Check owner
                HierarchicallyEntity exclusiveAreaParent;
                // An exclusive area without an owner cannot share the runnable's owner, so it
                // fails the rule.
                if (exclusiveArea.TryGetOwner(out exclusiveAreaParent)) {
                  // Owners are compared by reference, so two distinct owner objects fail even if
                  // they look alike.
                  if (parentInternalBehavior != exclusiveAreaParent) {
                    result = false;
                  }
                } else {
                  result = false;
                }
              }
            } else {
              result = false;
            }
            // One violation is enough for the single message, so the remaining details are not
            // inspected.
            if (!result) {
              break;
            }
          }
        }
      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      // Fill the check results.
      if (!result) {
        // At most one message is added per runnable, however many areas fail.
        validationRuleResult.AddMessage(RuleDescription);
      }

      return validationRuleResult;
    }

    #endregion
  }
}
