/*
 * Checks a composition type for calibration ports that are connected more than once. Execute
 * accepts only a CompositionType and throws otherwise. CheckUnaryDelegationConnections first walks
 * the delegation connections, tracking outer calibration sender ports and receiver ports of parts.
 * It then walks the assembly connections and tracks receiver ports of parts again. Each tracker
 * maps a key to false on first sight and to true once reported, so a port seen two or more times
 * yields exactly one message.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.ValidationRules
{
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class ValidationRuleCalprmCompositionTypeConnections : ValidationRuleNormalBase
  {
    public ValidationRuleCalprmCompositionTypeConnections(
      string ruleId,
      System.Type entityType,
      ValidationOptions validationOptions,
      ValidationRuleSeverity severity)
      : base(
               ruleId,
               entityType,
               validationOptions,
               severity,
      torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource.RuleDescriptionCheckCompositionTypeConnectionsValidity)
    {
    }

    public override ValidationRuleResult Execute(BaseElement entity)
    {
      ValidationRuleResult ruleResult = new ValidationRuleResult();
      CompositionType compositionType = entity as CompositionType;

      if (compositionType != null)
      {
        this.CheckUnaryDelegationConnections(ruleResult, compositionType);
      }
      else
      {
        throw new ValidationRulesInternalErrorException(torneTec.SystemDesk.ValidationRules.Properties.Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    private void CheckUnaryDelegationConnections(ValidationRuleResult ruleResult, CompositionType composition)
    {
      // Keyed by the delegation port itself. The value is false after the first connection and
      // true once a message has been added for that port.
      Dictionary<PortElement, bool> isPortAlreadyInTheConnection = new Dictionary<PortElement, bool>();
      // Keyed by the combined code from GetPartPortCodee, so the same port on two different parts
      // counts as two separate keys. The value follows the same false-then-true scheme.
      Dictionary<long, bool> isPortOfPartAlreadyInTheConnection = new Dictionary<long, bool>();

      //Iterate over delegation connections
      foreach (DelegationConnection delCon in composition.DelegationConnections)
      {
        if (delCon.DelegationPortEnd.Port.InterfacePart is CalibrationInterfacePart &&
                 delCon.DelegationPortEnd.Port.InterfacePart.InterfaceMode == InterfaceClass.CalprmSender)
        {
          bool isPortContained;
          if (isPortAlreadyInTheConnection.TryGetValue(
                    delCon.DelegationPortEnd.Port, out isPortContained))
          {
            // On the second sighting, one message is added and the entry flips to true, so later
            // connections of the same port add nothing more. Example: three connections to port P
            // give false, then a message and true, then no change.
            if (!isPortContained)
            {
              CalprmSenderAlreadyConnectedMessage ruleMessage =
                    new CalprmSenderAlreadyConnectedMessage(
                         composition,
                         delCon.DelegationPortEnd.Port,
                         this.RuleName);

              ruleResult.AddMessage(ruleMessage);
              isPortAlreadyInTheConnection[delCon.DelegationPortEnd.Port] = true;
            }
          }
          else
          {
            isPortAlreadyInTheConnection[delCon.DelegationPortEnd.Port] = false;
          }
        }

        // The assembly end is checked independently of the delegation end above, so one connection
        // can update both trackers.
        if (delCon.AssemblyPortEnd.Port.InterfacePart is CalibrationInterfacePart &&
             delCon.AssemblyPortEnd.Port.InterfacePart.InterfaceMode == InterfaceClass.CalprmReceiver)
        {
          bool isPortContained;
          if (isPortOfPartAlreadyInTheConnection.TryGetValue(
            GetPartPortCodee(delCon.AssemblyPortEnd.SoftwareComponent, delCon.AssemblyPortEnd.Port), out isPortContained))
          {
            if (!isPortContained)
            {
              var ruleMessage =
                    new CalprmReceiverAlreadyConnectedMessage(
                      composition,
                      delCon.AssemblyPortEnd.SoftwareComponent,
                      delCon.AssemblyPortEnd.Port,
                         this.RuleName);

              ruleResult.AddMessage(ruleMessage);
              isPortOfPartAlreadyInTheConnection[GetPartPortCodee(delCon.AssemblyPortEnd.SoftwareComponent, delCon.AssemblyPortEnd.Port)] = true;
            }
          }
          else
          {
            isPortOfPartAlreadyInTheConnection[GetPartPortCodee(delCon.AssemblyPortEnd.SoftwareComponent, delCon.AssemblyPortEnd.Port)] = false;
          }
        }
      }

      // Receivers counted in delegation connections are forgotten here. A receiver with one
      // delegation connection and one assembly connection therefore produces no message.
      isPortOfPartAlreadyInTheConnection.Clear();

      //Iterate over assembly connections
      foreach (AssemblyConnection assCon in composition.AssemblyConnections)
      {
        PortElement port = assCon.FirstAssemblyEnd.Port;
        SoftwareComponentPart part = assCon.FirstAssemblyEnd.SoftwareComponent;

        // Picks the receiver side. The first end is kept only when it is a calibration port that
        // is not a sender; otherwise the second end is used. Connections where the chosen end is
        // not a calibration receiver are skipped by the check below.
        if (!(port.InterfacePart is CalibrationInterfacePart) || port.InterfacePart.InterfaceMode == InterfaceClass.CalprmSender)
        {
          port = assCon.SecondAssemblyEnd.Port;
          part = assCon.SecondAssemblyEnd.SoftwareComponent;
        }

        if (port.InterfacePart is CalibrationInterfacePart && port.InterfacePart.InterfaceMode == InterfaceClass.CalprmReceiver)
        {
          bool isPortContained;
          if (isPortOfPartAlreadyInTheConnection.TryGetValue(GetPartPortCodee(part, port), out isPortContained))
          {
            if (!isPortContained)
            {
              var ruleMessage =
                    new CalprmReceiverAlreadyConnectedMessage(
                         composition,
                         part,
                         port,
                         this.RuleName);

              ruleResult.AddMessage(ruleMessage);
              isPortOfPartAlreadyInTheConnection[GetPartPortCodee(part, port)] = true;
            }
          }
          else
          {
            isPortOfPartAlreadyInTheConnection[GetPartPortCodee(part, port)] = false;
          }
        }
      }
    }

    /// <summary>
    /// Packs the part's hash code into the upper 32 bits and the port's hash code into the lower 32
    /// bits. The uint cast keeps a negative port hash from sign-extending over the upper half. For
    /// a port hash of -1, the cast gives 0xFFFFFFFF instead of filling all 64 bits with ones.
    /// </summary>
    private static long GetPartPortCodee(SoftwareComponentPart part, PortElement port)
    {
      long value = part.GetHashCode();
      value <<= 32; // left-shift upper int32 of the hash.
      value |= (uint)port.GetHashCode(); // combine with lower int 32 bit of this hash.

      return value;
    }
  }
}
