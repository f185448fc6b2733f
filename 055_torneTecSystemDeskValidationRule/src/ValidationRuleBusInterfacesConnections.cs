/*
 * Compares the bus interface modules configured for an ECU against the bus clusters that its
 * owning ECU instance is actually connected to. Execute finds the CanIf and DsIdBusIf modules by
 * the ending of their definition path. It then scans the owner's communication connectors, setting
 * one flag per cluster kind. Each interface module with no matching connection gets a "not needed"
 * message, and each connected bus kind with no module gets a "missing" message.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
  /// <summary>
  /// Checks for wheter all bus interfaces are configured appropriately.
  /// </summary>
  public class ValidationRuleBusInterfacesConnections : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes the basic values of the ValidationRuleBusInterfacesConnections class.
    /// </summary>
    /// <param name="ruleId">Must be a valid and unique ID</param>
    /// <param name="entityType">We only allow subclasses of <see cref="BaseElement"/></param>
    /// <param name="validationOptions">Important arguments for validation</param>
    /// <param name="severity">Important arguments for validation</param>
    public ValidationRuleBusInterfacesConnections(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionBusInterfacePresence)
    {
    }

    /// <summary>
    /// Executes the formulated rule on the given test entities.
    /// </summary>
    /// <param name="entity">Item to perform the validation on.</param>
    /// <returns>The result of the validation.</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var validationRuleResult = new ValidationRuleResult();
      var ecuInstance = entity as EcuConfiguration;

      if (ecuInstance != null)
      {
        // FirstOrDefault takes only the first matching module and yields null when none exists.
        // Any further CanIf module is not examined.
        var idCanIfModCfg = ecuInstance.Modules.FirstOrDefault(m => m.DefinitionReference.FullPath.EndsWith("/CanIf", StringComparison.InvariantCulture));

        // One DsIdBusIf module covers both LIN and FlexRay, as the checks below treat it.
        var idBusIfModCfg = ecuInstance.Modules.FirstOrDefault(m => m.DefinitionReference.FullPath.EndsWith("/DsIdBusIf", StringComparison.InvariantCulture));

        var connectsCan = false;
        var connectsLin = false;
        var connectsFlexRay = false;

        // The owner must be an EcuInstanceValue, otherwise the cast throws InvalidCastException.
        foreach(CommunicationConnectorValue connector in ((EcuInstanceValue) ecuInstance.Owner).Connectors)
        {
          // Connectors without a channel count toward no bus kind.
          if (connector.Channel != null)
          {
            // The flag guards only skip re-setting a flag that is already true. A CAN connector
            // still fails the LIN and FlexRay type tests, so the chain never sets the wrong flag.
            if (!connectsCan && connector.Channel.Owner is CanClusterValue)
            {
              connectsCan = true;
            }
            else if (!connectsLin && connector.Channel.Owner is LinClusterValue)
            {
              connectsLin = true;
            }
            else if (!connectsFlexRay && connector.Channel.Owner is FlexrayClusterValue)
            {
              connectsFlexRay = true;
            }
          }
        }

        // Example: a CanIf module exists but the ECU has only a LIN connector, so connectsCan
        // stays false and CanIf is reported as not needed.
        if ((idCanIfModCfg != null) && (!connectsCan))
        {
          validationRuleResult.AddMessage(new ValidationRuleBusInterfaceConfigurationNotNeededMessage(idCanIfModCfg, "CAN", RuleName));
        }

        // DsIdBusIf counts as unneeded only when neither LIN nor FlexRay is connected.
        if ((idBusIfModCfg != null) && (!connectsLin) && (!connectsFlexRay))
        {
          validationRuleResult.AddMessage(new ValidationRuleBusInterfaceConfigurationNotNeededMessage(idBusIfModCfg, "LIN or FlexRay", RuleName));
        }

        // With no module to point at, the missing message is attached to the ECU configuration
        // itself.
        if (idCanIfModCfg == null && connectsCan)
        {
          validationRuleResult.AddMessage(new ValidationRuleBusInterfaceConfigurationMissingMessage(ecuInstance, "CAN", "CanIf", RuleName));
        }

        if (idBusIfModCfg == null && (connectsLin || connectsFlexRay))
        {
          validationRuleResult.AddMessage(new ValidationRuleBusInterfaceConfigurationMissingMessage(ecuInstance, "LIN or FlexRay", "DsIdBusIf", RuleName));
        }
      }
      else
      {
        // Any entity that is not an EcuConfiguration is an internal error, not a validation
        // finding.
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationRuleResult;
    }
  }
}
