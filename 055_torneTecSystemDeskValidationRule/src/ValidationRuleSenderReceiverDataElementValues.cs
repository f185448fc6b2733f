namespace torneTec.SystemDesk.ValidationRules {
  #region Using Directives

  using System;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
  using torneTec.SystemDesk.ValidationRulesBase;

  #endregion

  /// <summary>
  /// This class implements validation rules R0105, R0106 and R0107:
  /// All <see cref="EntityBase"/>s of type <see cref="SenderReceiverInterface"/>,
  /// <see cref="SenderReceiverInterfaceValue"/> and <see cref="SenderReceiverInterfacePart"/>
  /// must have a reference to at least one data element value defined by the 
  /// <see cref="NamedEntity"/>s <see cref="DataElementPart"/> and <see cref="EventMessagePart"/>.
  /// </summary>
  [ValidationRule("R0105", typeof(SenderReceiverInterfaceType))]
  [ValidationRule("R0106", typeof(SenderReceiverInterfacePart))]
  [ValidationRule("R0107", typeof(SenderReceiverInterfaceValue))]
  public class ValidationRuleSenderReceiverDataElementValues : ValidationRuleNormalBase {

    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0105, R0106 or R0107.
    /// </summary>
    public ValidationRuleSenderReceiverDataElementValues(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SoftwareSystemsRulesResource.RuleDescriptionSenderReceiverDataElementValues,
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

      // The entity may be an interface type, part or value, and each is reduced to its interface
      // type here.
      SenderReceiverInterfaceType senderReceiverInterfaceType = 
        ValidationRuleTools.GetEntityType(entity) as SenderReceiverInterfaceType;

      // A null here covers both an unregistered entity type and a part or value whose type cannot
      // be resolved, and either one is raised as an internal error.
      if (senderReceiverInterfaceType != null) {
        bool method1Result = false;

        SenderReceiverInterfaceType.DataElementList dataElements;
        // A data-element list that exists but is empty counts as having none.
        if (senderReceiverInterfaceType.TryGetDataElements(out dataElements) && 
          dataElements.Count > 0) {
          method1Result = true;
        }

        SenderReceiverInterfaceType.EventMessageList eventMessages;
        // Event messages are queried only when no data element was found. One non-empty list is
        // enough to pass.
        if (!method1Result &&
          senderReceiverInterfaceType.TryGetEventMessages(out eventMessages) && 
          eventMessages.Count > 0) {
          method1Result = true;
        }

        // The message is added when both lists are missing or empty.
        if (!method1Result) {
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
