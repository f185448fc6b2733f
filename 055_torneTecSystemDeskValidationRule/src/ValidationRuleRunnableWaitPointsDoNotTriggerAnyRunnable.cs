/*
 * Flags a Runnable when any of its wait points is triggered by an RTE event whose runnable is
 * still alive. Execute walks the alive trigger targets of every wait point and stops at the first
 * such event, then adds the rule description once. An entity that is not a Runnable raises an
 * internal error.
 */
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
  /// This class implements validation rule R0126:
  /// No <see cref="WaitPoint"/> may trigger any <see cref="Runnable"/>
  /// </summary>
  [ValidationRule("R0126", typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable))]
  public class ValidationRuleRunnableWaitPointsDoNotTriggerAnyRunnable : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0126.
    /// </summary>
    public ValidationRuleRunnableWaitPointsDoNotTriggerAnyRunnable(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionRunnableWaitPointsDoNotTriggerAnyRunnable,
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
      ValidationRuleResult validationRuleResult = new ValidationRuleResult(this, entity);
      Runnable runnable = entity as Runnable;
      if (runnable != null) {
        bool methodResult = true;

        foreach (WaitPoint waitPoint in runnable.WaitPoints) {
          // Only targets that are still alive are visited. Each one is cast directly to RteEvent,
          // so a target of any other type would throw InvalidCastException.
          foreach (IIdentifiable rteEventObjectReference in waitPoint.TriggerEvents.AliveTargets) {
            RteEvent associatedRteEvent = (RteEvent)rteEventObjectReference;
            // An event whose runnable reference is not alive does not count, so a wait point tied
            // only to such events still passes.
            if (associatedRteEvent.Runnable.IsAlive) {
              methodResult = false;
              break;
            }
          }

          // The inner break only leaves the target loop. This second check also stops the wait
          // point loop, because one hit is enough for the single message.
          if (!methodResult) {
            break;
          }
        }

        if (!methodResult) {
          validationRuleResult.AddMessage(RuleDescription);
        }
      } else {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      return validationRuleResult;
    }
    #endregion
  }
}
