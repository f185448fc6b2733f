/*
 * Checks that an RTE event entity carries the reference its kind needs, such as an interface
 * element, operation, data send point, mode switch point, mode or server call point, and adds one
 * message when that reference is missing. The event kind is found by a chain of `as` casts, each
 * followed by its own null check. Every matched branch returns at once, so each call yields at
 * most one message, and the order of the casts decides which branch handles an entity. An entity
 * that matches none of the casts raises an internal error exception.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// The validation rule checking that RTE events reference their interface elements
  /// </summary>
  public class ValidationRuleRteEventWithoutInterfaceReference : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleRteEventWithoutInterfaceReference class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication if the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    public ValidationRuleRteEventWithoutInterfaceReference(string ruleId, Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity) :
      base(ruleId, entityType, validationOptions, severity,
      SoftwareSystemsRulesResource.RuleDescriptionValidationRuleRteEventWithoutInterfaceReference)
    {
    }

    /// <summary>
    /// Execution of the validation rule
    /// </summary>
    /// <param name="entity">The RTE event entity to check</param>
    /// <returns>The result of the validation rule execution</returns>
    public override ValidationRuleResult Execute(
      BaseElement entity)
    {
      // Starts empty; a branch that finds its reference in place returns it with no messages.
      ValidationRuleResult ruleResult = new ValidationRuleResult();

      // The casts come in pairs, the `Value` form and the plain form, and the two forms of a pair
      // do not always apply the same test.
      InterfaceElementRelatedRteEventValue ifRelEvtValue
        = entity as InterfaceElementRelatedRteEventValue;
      if (ifRelEvtValue != null)
      {
        // The value form is tested only on the associated element itself; there is no owner check
        // as in the plain form below.
        if (ifRelEvtValue.AssociatedInterfaceElement == null)
        {
          RteEventWithoutInterfaceElementReferenceMessage message
            = new RteEventWithoutInterfaceElementReferenceMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        // Returning here keeps the later casts from running, so one entity is never reported
        // twice.
        return ruleResult;
      }

      InterfaceElementRelatedRteEvent ifRelEvt
        = entity as InterfaceElementRelatedRteEvent;
      if (ifRelEvt != null)
      {
        // A target that exists but has no owning sender-receiver counts as missing too; `||`
        // short-circuits, so `OwnerSenderReceiver` is read only when the target is non-null.
        if (ifRelEvt.AssociatedInterfaceElementTarget == null
          || ifRelEvt.AssociatedInterfaceElementTarget.OwnerSenderReceiver == null)
        {

          RteEventWithoutInterfaceElementReferenceMessage message
            = new RteEventWithoutInterfaceElementReferenceMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      // Operation-related events report a message type of their own, separate from the
      // interface-element message above.
      OperationRelatedRteEventValue opRelEvtValue
        = entity as OperationRelatedRteEventValue;
      if (opRelEvtValue != null)
      {
        if (opRelEvtValue.AssociatedOperation == null)
        {

          RteEventWithoutOperationReferenceMessage message
            = new RteEventWithoutOperationReferenceMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }

        return ruleResult;
      }

      OperationRelatedRteEvent opRelEvt
        = entity as OperationRelatedRteEvent;
      if (opRelEvt != null)
      {
        // Same two-step test as the interface-element case: the message comes on a missing target,
        // or on a target whose `OwnerClientServerPart` is null.
        if (opRelEvt.AssociatedOperationTarget == null
          || opRelEvt.AssociatedOperationTarget.OwnerClientServerPart == null)
        {

          RteEventWithoutOperationReferenceMessage message
            = new RteEventWithoutOperationReferenceMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }


        return ruleResult;
      }

      // For data send completed events, both forms apply the same test: the data send point must
      // be set.
      DataSendCompletedEvent dataSendCompletedEvt = entity as DataSendCompletedEvent;
      if (dataSendCompletedEvt != null)
      {
        if (dataSendCompletedEvt.DataSendPoint == null)
        {

          RteEventWithoutDataAccessMessage message
            = new RteEventWithoutDataAccessMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      DataSendCompletedEventValue dataSendCompletedEvtValue
        = entity as DataSendCompletedEventValue;
      if (dataSendCompletedEvtValue != null)
      {
        if (dataSendCompletedEvtValue.DataSendPoint == null)
        {

          RteEventWithoutDataAccessMessage message
            = new RteEventWithoutDataAccessMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      // Mode switched acknowledge events need their mode switch point; the plain and value forms
      // apply the same test.
      ModeSwitchedAckEvent modeAckEvt
        = entity as ModeSwitchedAckEvent;
      if (modeAckEvt != null)
      {
        if (modeAckEvt.ModeSwitchPoint == null)
        {

          RteEventWithoutModeSwitchPointMessage message
            = new RteEventWithoutModeSwitchPointMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      ModeSwitchedAckEventValue modeAckEvtValue
        = entity as ModeSwitchedAckEventValue;
      if (modeAckEvtValue != null)
      {
        if (modeAckEvtValue.ModeSwitchPoint == null)
        {

          RteEventWithoutModeSwitchPointMessage message
            = new RteEventWithoutModeSwitchPointMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      ModeSwitchEvent modeSwitchEvt
        = entity as ModeSwitchEvent;
      if (modeSwitchEvt != null)
      {
        // Three links are checked in order and the first null one triggers the message. For
        // example, a set `ModeTarget` whose `ModeDeclarationGroupNamespace` is null reports at
        // once, and `Mode` is not read.
        if (modeSwitchEvt.ModeTarget == null
          || modeSwitchEvt.ModeTarget.ModeDeclarationGroupNamespace == null
          || modeSwitchEvt.Mode == null)
        {
          RteEventWithoutModeDeclarationGroupMessage message
            = new RteEventWithoutModeDeclarationGroupMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      ModeSwitchEventValue modeSwitchEvtValue
        = entity as ModeSwitchEventValue;
      if (modeSwitchEvtValue != null)
      {
        // The value form checks only `Mode`, not a target or namespace, so it can pass where the
        // plain form would report.
        if (modeSwitchEvtValue.Mode == null)
        {

          RteEventWithoutModeDeclarationGroupMessage message
            = new RteEventWithoutModeDeclarationGroupMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      // Asynchronous server call return events need their server call point in both forms.
      AsynchronousServerCallReturnEvent aEvt = entity as AsynchronousServerCallReturnEvent;
      if (aEvt != null)
      {
        if (aEvt.ServerCallPoint == null)
        {

          RteEventWithoutServerCallPointMessage message
            = new RteEventWithoutServerCallPointMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      AsynchronousServerCallReturnEventValue aEvtValue = entity as AsynchronousServerCallReturnEventValue;
      if (aEvtValue != null)
      {
        if (aEvtValue.ServerCallPoint == null)
        {
          RteEventWithoutServerCallPointMessage message
            = new RteEventWithoutServerCallPointMessage(entity,
            this.RuleName);
          ruleResult.AddMessage(message);
        }
        return ruleResult;
      }

      // Reached only when no cast matched. A null entity also ends here, since `as` on null gives
      // null for every type.
      throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
    }
  }
}
