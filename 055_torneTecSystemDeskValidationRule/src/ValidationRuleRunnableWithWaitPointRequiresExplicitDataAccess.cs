/*
 * Checks that a runnable accesses the data behind its wait-point trigger events only with
 * Invalidate or ExplicitRead access. Execute walks each wait point's trigger events and branches
 * on the event kind. For a data-received event it compares every entry in the runnable's
 * DataAccess against the event's interface element. For a data-send-completed event it checks the
 * single data access the event's send point refers to. Every offending access adds its own
 * message, and any entity that is not a Runnable throws.
 */
namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Reflection;

  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
  using torneTec.SystemDesk.ValidationRulesBase;

  /// <summary>Validation rule which checks, whether a runnable is well defined.</summary>
  /// <remarks>This validation rule checks the following:<br />
  /// - Runnable Entities which are activated by events related to Data Elements must access the Data Elements with read or invalidate access.
  /// </remarks>
  [ValidationRuleAttribute("R0150", typeof(Runnable))]
  public class ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccess : ValidationRuleNormalBase
  {
    #region Constructors and Destructors

    /// <summary>Initializes a new instance of the <see cref="ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccess"/> class.</summary>
    /// <param name="ruleId">The rule identifier.</param>
    /// <param name="entityType">Type of the entity.</param>
    public ValidationRuleRunnableWithWaitPointRequiresExplicitDataAccess(string ruleId, Type entityType)
      : base(
        ruleId,
        entityType,
        MethodBase.GetCurrentMethod().DeclaringType.Name,
        EcuConfigurationsRulesResource.RuleDescriptionRunnableWithWaitPointRequiresExplicitDataAccess,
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
      // The as-cast yields null for any entity that is not a Runnable, which leads to the
      // exception in the else branch.
      var runnableEntity = entity as Runnable;
      if (runnableEntity != null)
      {
        foreach (WaitPoint waitPoint in runnableEntity.WaitPoints)
        {
          // Only the targets enumerated by AliveTargets are checked.
          foreach (IIdentifiable eventRef in waitPoint.TriggerEvents.AliveTargets)
          {
            // This is a direct cast, so a target that does not implement IWaitPointTriggerEvent
            // throws InvalidCastException.
            var waitPointEvent = (IWaitPointTriggerEvent)eventRef;
            if (waitPointEvent is DataReceivedEvent)
            {
              PortDataInterfaceElement relatedPortDataInterface;
              // If the associated element cannot be resolved as a PortDataInterfaceElement, the
              // event is skipped and no message is added.
              if (((DataReceivedEvent) waitPointEvent).AssociatedInterfaceElement
                .TryTargetAs<PortDataInterfaceElement>(out relatedPortDataInterface))
              {
                // Messages are not deduplicated: two accesses to the same element, each with
                // another access type, add two messages.
                foreach (DataAccessDetail dataAccessDetail in runnableEntity.DataAccess)
                {
                  if ((dataAccessDetail.AssociatedInterfaceElement.EqualsTarget(relatedPortDataInterface))
                      && (dataAccessDetail.AccessType != DataAccessTypeEnum.Invalidate)
                      && (dataAccessDetail.AccessType != DataAccessTypeEnum.ExplicitRead))
                  {
                    result.AddMessage(this.RuleDescription);
                  }
                }
              }
            }
            else if (waitPointEvent is DataSendCompletedEvent)
            {
              DataAccessDetail dataAccessDetail;
              // Because && short-circuits, AccessType is read only after the send point resolves;
              // an unresolved send point adds no message.
              if (((DataSendCompletedEvent) waitPointEvent).DataSendPoint.TryTargetAs(out dataAccessDetail) && (dataAccessDetail.AccessType != DataAccessTypeEnum.Invalidate) && (dataAccessDetail.AccessType != DataAccessTypeEnum.ExplicitRead))
              {
                result.AddMessage(this.RuleDescription);
              }
            }
          }
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      // With no wait points or no violations, the result carries no messages.
      return result;
    }
    #endregion
  }
}
