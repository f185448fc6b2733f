using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// The validation rule checking the correct connection of Compositions
  /// </summary>
  public class ValidationRuleCheckCompositionValueConnectionsValidity : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the torneTec.SystemDesk.ValidationRules.ValidationRuleCheckCompositionValueConnectionsValidity class
    /// </summary>
    /// <param name="ruleId">The unique ruleId used for referencing this rule</param>
    /// <param name="entityType">The type of entities this rule should check</param>
    /// <param name="validationOptions">Indication, whether the rule is suited for production code validation or development code validation</param>
    /// <param name="severity">Configuration for rule severity defined by default</param>
    public ValidationRuleCheckCompositionValueConnectionsValidity(string ruleId, Type entityType,
          ValidationOptions validationOptions,
          ValidationRuleSeverity severity) :
        base(ruleId, entityType, validationOptions, severity,
          SoftwareSystemsRulesResource.RuleDescriptionCheckCompositionTypeConnectionsValidity)
    {
    }

    /// <summary>
    /// Execution of the validation rule
    /// </summary>
    /// <param name="entity">The entity checked by the rule (should be a torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)</param>
    /// <returns>The result of the validation rule execution</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult result = new ValidationRuleResult();

      CompositionValue composition = entity as CompositionValue;
      // Null connection collections are treated like a wrong entity type and throw, rather than
      // being read as an empty composition.
      if (composition != null && composition.AssemblyConnections != null && composition.DelegationConnections != null)
      {
        foreach (AssemblyConnectionValue assemblyConnection in composition.AssemblyConnections)
        {
          // get result of connection check
          CheckConnectionResult checkResult = assemblyConnection.CheckConnection();
          // Every connection whose check reports anything other than correctly connected ports or an
          // unconnected delegation port produces one message, so several bad connections give
          // several identical messages naming the composition.
          bool modifiedCheckResult = ModifyResult(checkResult);
          if (!modifiedCheckResult)
          {
            ValidationRuleCompositionTypeConnectionsInvalidMessage message
              = new ValidationRuleCompositionTypeConnectionsInvalidMessage(this.RuleName, entity);

            result.AddMessage(message);
          }

        }

        foreach (DelegationConnectionValue delegationConnection in composition.DelegationConnections)
        {
          // get result of connection check
          CheckConnectionResult checkResult = delegationConnection.CheckConnection();
          bool modifiedCheckResult = ModifyResult(checkResult);
          if (!modifiedCheckResult)
          {
            ValidationRuleCompositionTypeConnectionsInvalidMessage message
              = new ValidationRuleCompositionTypeConnectionsInvalidMessage(this.RuleName, entity);

            result.AddMessage(message);
          }
        }

        // check for unconnected delegation port elements
        List<string> unconnectedElementsList = composition.GatherUnconnectedProviddDelegationInterfaceElements();
        // Unconnected provided delegation elements are collected into one message rather than one
        // per element.
        if (unconnectedElementsList.Count > 0)
        {
          BuildUnconnectedElementsMessage(result, composition, unconnectedElementsList);
        }

        // check for multiple unary connections
        CheckUnaryDelegationConnections(result, composition);
      }
      else
      {
        throw new ValidationRulesBase.Exceptions.ValidationRulesInternalErrorException(Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }
      return result;
    }

    private void CheckUnaryDelegationConnections(ValidationRuleResult ruleResult, CompositionValue composition)
    {
      // The value per port records whether it has already been reported: false after the first
      // connection, true once the duplicate message is added, so a port with three connections
      // yields one message.
      Dictionary<PortValue, bool> senderPorts = new Dictionary<PortValue, bool>();
      Dictionary<PortValue, bool> serverPorts = new Dictionary<PortValue, bool>();

      foreach (DelegationConnectionValue connectionValue in composition.DelegationConnections)
      {
        // mode switch events
        if ((connectionValue.DelegationPortEnd.InterfaceValue != null) && (connectionValue.DelegationPortEnd.InterfaceValue.InterfaceMode == InterfaceClass.Provided) && (connectionValue.DelegationPortEnd.InterfaceValue is ModeSwitchInterfaceValue))
        {
          bool valueFromDic;
          if (senderPorts.TryGetValue(connectionValue.DelegationPortEnd, out valueFromDic))
          {
            if (valueFromDic == false)
            {
              ModeSwitchSenderAlreadyConnectedMessage message
                                = new ModeSwitchSenderAlreadyConnectedMessage(composition, connectionValue.DelegationPortEnd, RuleName);
              ruleResult.AddMessage(message);
              senderPorts[connectionValue.DelegationPortEnd] = true;
            }
          }
          else
          {
            senderPorts[connectionValue.DelegationPortEnd] = false;
          }
        }

        // operation invoked events
        if ((connectionValue.DelegationPortEnd.InterfaceValue != null) && (connectionValue.DelegationPortEnd.InterfaceValue.InterfaceMode == InterfaceClass.Provided) && (connectionValue.DelegationPortEnd.InterfaceValue is ClientServerInterfaceValue))
        {
          bool valueFromDic;
          if (serverPorts.TryGetValue(connectionValue.DelegationPortEnd, out valueFromDic))
          {
            if (valueFromDic == false)
            {
              ServerPortAlreadyConnectedMessage message
                                = new ServerPortAlreadyConnectedMessage(composition, connectionValue.DelegationPortEnd, RuleName);
              ruleResult.AddMessage(message);
              serverPorts[connectionValue.DelegationPortEnd] = true;
            }
          }
          else
          {
            serverPorts[connectionValue.DelegationPortEnd] = false;
          }
        }
      }
    }

    private void BuildUnconnectedElementsMessage(ValidationRuleResult ruleResult, BaseElement entity, List<string> unconnectedElements)
    {
      // The text building is shared with the type-level composition rule through its static
      // helper.
      string elementsText = ValidationRuleCheckCompositionTypeConnectionsValidity.BuildUnconnectedElementText(unconnectedElements);

      ruleResult.AddMessage(new UnconnectedDelegationPortElementsMessage(entity, elementsText, RuleName));
    }

    /// <summary>
    /// Returns true, meaning the connection is acceptable, for ports with type equal or compatible
    /// interfaces and for the two unconnected delegation states; every other connectivity value
    /// counts as invalid.
    /// </summary>
    private static bool ModifyResult(CheckConnectionResult checkConnectionResult)
    {
      bool sync = false;

      switch (checkConnectionResult.PortConnectivity)
      {
        case PortConnectivity.PortsHaveTypeEqualInterfaces:
        case PortConnectivity.PortsHaveCompatibleInterfaces:
        case PortConnectivity.DelegationProvidedUnconnected:
        case PortConnectivity.DelegationRequiredUnconnected:
          // for unconnected it is ok
          sync = true;
          break;
      }
      return sync;
    }
  }
}
