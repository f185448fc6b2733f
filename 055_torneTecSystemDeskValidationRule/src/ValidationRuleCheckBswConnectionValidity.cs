/*
 * Checks every BSW connection of an EcuConfiguration and adds one invalid-connection message for
 * each connection whose connectivity result is not in the accepted set. Each message names the
 * EcuConfiguration, not the failing connection. With no connections, the result is empty.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.EcuConfigurations;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EcuConfigurations;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
   public class ValidationRuleCheckBswConnectionValidity : ValidationRuleNormalBase
   {
      public ValidationRuleCheckBswConnectionValidity(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
        : base(ruleId, entityType, validationOptions, severity, EcuConfigurationsRulesResource.RuleDescriptionCheckBswConnectionValidity)
      {
      }

      /// <inheritdoc/>
      public override ValidationRuleResult Execute(BaseElement entity)
      {
         ValidationRuleResult validationRuleResult = new ValidationRuleResult();

         EcuConfiguration bswConnectionContainer = entity as EcuConfiguration;
         // A null BswConnections list is handled like a wrong entity type and throws, rather than
         // giving an empty result.
         if (bswConnectionContainer == null || bswConnectionContainer.BswConnections == null)
            throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);

         foreach (var bswConnection in bswConnectionContainer.BswConnections)
         {
            // CheckConnection is run once per connection, and only its PortConnectivity value
            // decides the outcome.
            var checkConnectionResult = bswConnection.CheckConnection();
            if (!ModifyResult(checkConnectionResult))
            {                     
                  // Several failing connections give several messages that all refer to the same
                  // entity.
                  var validationRuleBswConnectionInvalidMessage = new ValidationRuleBswConnectionInvalidMessage(RuleName, entity);
                  validationRuleResult.AddMessage(validationRuleBswConnectionInvalidMessage);
            }
         }

         return validationRuleResult;
      }
      /// <summary>
      /// Returns true when the connectivity is acceptable: Undefined, NoError, ports with type equal
      /// or compatible interfaces, or unconnected ports that can connect outside; every other value
      /// is invalid.
      /// </summary>
      static bool ModifyResult(CheckConnectionResult checkConnectionResult)
      {
         // Starts false, so any PortConnectivity value not listed below counts as invalid.
         bool isRequired = false;
         switch (checkConnectionResult.PortConnectivity)
         {
            case PortConnectivity.Undefined:
            case PortConnectivity.NoError:
            case PortConnectivity.PortsHaveTypeEqualInterfaces:
            case PortConnectivity.PortsHaveCompatibleInterfaces:
            case PortConnectivity.UnconnectedPortsCanConnectOutsideDeicedApplication:
               isRequired = true;
               break;
         }
         return isRequired;
      }

   }
}
