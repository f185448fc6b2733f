/*
 * Writes an ECU instance and the data it holds into an AUTOSAR XML document. ExportEcu is the
 * entry point. It places an ECU-INSTANCE element in the package structure that the shared
 * BasicsExport provides. Unless communication is excluded, it then adds I-PDU group references,
 * scalar communication settings, controllers and connectors, and finally hands the ECU's
 * configurations to the ECU system exporter. Controllers and connectors are dispatched by runtime
 * type to per-kind writers that share common property helpers, and several writers change the
 * element layout based on the schema version found through parent.Parent.
 */
using System;
using System.Globalization;
using System.Xml;

using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
  public class EcuExport
  {
    /// <summary>
    /// Shared export context. Its Parent holds the plugin settings (schema version, export depth,
    /// exclusion flags), and it exposes the sibling exporters and the reference, naming and package
    /// helpers that the methods here call.
    /// </summary>
    private BasicsExport parent;

    /// <summary>
    /// Keeps only the shared context, so this class has no export state of its own.
    /// </summary>
    internal EcuExport(BasicsExport parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// Exports an <see cref="EcuInstanceValue"/> entity to XML.
    /// </summary>
    /// <param name="entityToExport">The <see cref="EcuInstanceValue"/> entity to export.</param>
    internal void ExportEcu(EcuInstanceValue entityToExport)
    {
      // Returns early when the parent reports the ECU as already exported, so an ECU reached both
      // directly and through references is written once.
      if (parent.CheckAlreadyExported(entityToExport))
      {
        return;
      }

      XmlElement ecuParent = this.parent.CreateOrGetPackageStructure(entityToExport);
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(ecuParent, "ECU-INSTANCE", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);

      // With communication excluded, only the named ECU-INSTANCE element remains; this return also
      // skips the ECU configurations exported at the end of the method.
      if (this.parent.Parent.ExcludeCommunication)
      {
        return;
      }

      // The wrapper element is created only when there is at least one group, so an empty list
      // leaves no empty ASSOCIATED-I-PDU-GROUP-REFS element.
      if (entityToExport.IPduGroups.Count > 0)
      {
        XmlElement assocIPduGroup = Common.CreateXmlElement(node, "ASSOCIATED-I-PDU-GROUP-REFS", string.Empty);
        foreach (var entry in entityToExport.IPduGroups)
        {
          this.parent.ExportReference(assocIPduGroup, entry, "ASSOCIATED-I-PDU-GROUP-REF");
          if (this.parent.Parent.ExportReferecedEntities)
          {
            // The reference is always written, but the group itself is exported only when
            // referenced entities are requested and CheckGetTarget succeeds; the as-cast yields
            // null if the target is not an IPduGroupValue.
            if (entry.CheckGetTarget())
            {
              this.parent.SystemExport.CommunicationExport.IPduGroupExport.ExportIPduGroup(entry.Target as IPduGroupValue);
            }
          }
        }
      }

      // Optional IDs are written only when set; a null value produces no element at all, as with
      // the diagnostic address and PDU-R ID below.
      if (entityToExport.ComConfigurationId != null)
      {
        Common.CreateXmlElement(node, "COM-CONFIGURATION-ID", entityToExport.ComConfigurationId.ToString());
      }

      // The period is always written and formatted with the invariant culture, so a value of 0.005
      // becomes "0.005" even where the machine uses a comma as the decimal separator.
      Common.CreateXmlElement(node, "COM-PROCESSING-PERIOD", entityToExport.ComProcessingPeriod.ToString(NumberFormatInfo.InvariantInfo));

      if (entityToExport.CommunicationControllers.Count > 0)
      {
        XmlElement controllers = Common.CreateXmlElement(node, "COMM-CONTROLLERS", string.Empty);
        foreach (CommunicationControllerValue item in entityToExport.CommunicationControllers)
        {
          this.ExportCommunicationController(item, controllers);
        }
      }

      if (entityToExport.Connectors.Count > 0)
      {
        XmlElement connectors = Common.CreateXmlElement(node, "CONNECTORS", string.Empty);
        foreach (CommunicationConnectorValue item in entityToExport.Connectors)
        {
          this.ExportCommunicationConnector(item, connectors);
        }
      }

      if (entityToExport.DiagnosticAddress != null)
      {
        Common.CreateXmlElement(node, "DIAGNOSTIC-ADDRESS", entityToExport.DiagnosticAddress.ToString());
      }

      if (entityToExport.PduRConfigurationId != null)
      {
        Common.CreateXmlElement(node, "PDU-R-CONFIGURATION-ID", entityToExport.PduRConfigurationId.ToString());
      }

      BasicsExport.ExportUnsupportedData(entityToExport, node, "RESPONSE-ADDRESSS", "AR3");
      // bool.ToString() gives "True" or "False"; lowering it gives the "true"/"false" form that
      // XML booleans use, and the same pattern recurs in the controller writers.
      Common.CreateXmlElement(node, "SLEEP-MODE-SUPPORTED", entityToExport.SleepModeSupported.ToString().ToLower());
      Common.CreateXmlElement(node, "WAKE-UP-OVER-BUS-SUPPORTED", entityToExport.WakeUpOverBusSupported.ToString().ToLower());

      // ECU configurations are exported only when the configured depth is ChildElements or deeper,
      // and each one goes to the ECU system exporter.
      if (parent.Parent.ExportDepth >= AutosarExportPlugin.ReferenceExportDepth.ChildElements)
      {
        foreach (var config in entityToExport.EcuConfigurations)
        {
          this.parent.EcuSystemExport.ExportEcuSystem(config);
        }
      }
    }

    // Exports a communication controller within an ECU instance
    private void ExportCommunicationController(CommunicationControllerValue entityToExport, XmlElement parentNode)
    {
      // The first matching type test picks the element, in the order CAN, LIN slave, LIN master,
      // FlexRay; any other controller type falls back to a generic COMMUNICATION-CONTROLLER that
      // carries only the shared properties.
      if (entityToExport is CanCommunicationControllerValue)
      {
        this.ExportCanController((CanCommunicationControllerValue)entityToExport, parentNode);
      }
      else if (entityToExport is LinSlaveValue)
      {
        this.ExportLinSlaveController((LinSlaveValue)entityToExport, parentNode);
      }
      else if (entityToExport is LinMasterValue)
      {
        this.ExportLinMasterController((LinMasterValue)entityToExport, parentNode);
      }
      else if (entityToExport is FlexrayCommunicationControllerValue)
      {
        this.ExportFlexrayController((FlexrayCommunicationControllerValue)entityToExport, parentNode);
      }
      else
      {
        XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "COMMUNICATION-CONTROLLER", entityToExport.Name);
        this.parent.ExportNamedEntity(entityToExport, node);
        this.ExportCommunicationControllerProperties(entityToExport, node);
      }
    }

    /// <summary>
    /// Writes the one property common to all controller kinds; every controller writer calls it
    /// right after the named-entity data.
    /// </summary>
    private void ExportCommunicationControllerProperties(CommunicationControllerValue entityToExport, XmlElement node)
    {
      Common.CreateXmlElement(node, "WAKE-UP-BY-CONTROLLER-SUPPORTED", entityToExport.WakeUpByControllerSupported.ToString().ToLower());
    }

    private void ExportCanController(CanCommunicationControllerValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "CAN-COMMUNICATION-CONTROLLER", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationControllerProperties((CommunicationControllerValue)entityToExport, node);

      // Because & binds tighter than ||, this reads as (enum value at least 2 and below
      // Autosar321) or (Autosar42 and later). Those versions get the nested
      // CAN-CONTROLLER-ATTRIBUTES layout, and all others get the flat timing elements below.
      if (((int)this.parent.Parent.SchemaVersion >= 2) & (this.parent.Parent.SchemaVersion < AutosarExportPlugin.AutosarSchemaVersion.Autosar321)
        || (this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar42))
      {
        this.ExportCanControllerAttributes(node, entityToExport);
        return;
      }
      else
      {
        // In the flat layout, the timing values sit directly under the controller element with
        // TIME-SEG-0 and TIME-SEG-1 naming, and PropagationDelay uses the invariant culture.
        Common.CreateXmlElement(node, "NUMBER-OF-SAMPLES", entityToExport.NumberOfSamples.ToString());
        Common.CreateXmlElement(node, "PROPAGATION-DELAY", entityToExport.PropagationDelay.ToString(NumberFormatInfo.InvariantInfo));
        Common.CreateXmlElement(node, "SYNC-JUMP-WIDTH", entityToExport.SyncJumpWidth.ToString());
        Common.CreateXmlElement(node, "TIME-SEG-0", entityToExport.TimeSeg0.ToString());
        Common.CreateXmlElement(node, "TIME-SEG-1", entityToExport.TimeSeg1.ToString());
      }
    }
    private void ExportCanControllerAttributes(XmlElement node, CanCommunicationControllerValue entityToExport)
    {
      // node is rebound to the new attributes element, so every element written below nests inside
      // it.
      node = Common.CreateXmlElement(node, "CAN-CONTROLLER-ATTRIBUTES", string.Empty);
      // When the imported raw data contains configuration requirements, those are written back for
      // both schema tags and the explicit configuration block is skipped, so only one of the two
      // forms appears.
      if (((!String.IsNullOrEmpty(((CommunicationControllerValue)entityToExport).PlainImportData)))
        && (((CommunicationControllerValue)entityToExport).PlainImportData.Contains("CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS")))
      {
        BasicsExport.ExportUnsupportedData(entityToExport, node, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", "AR314");
        BasicsExport.ExportUnsupportedData(entityToExport, node, "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS", "AR306");
        return;
      }

      // The nested layout names the segments TIME-SEG-1 and TIME-SEG-2 and fills them from
      // TimeSeg0 and TimeSeg1 respectively.
      node = Common.CreateXmlElement(node, "CAN-CONTROLLER-CONFIGURATION", string.Empty);
      Common.CreateXmlElement(node, "NUMBER-OF-SAMPLES", entityToExport.NumberOfSamples.ToString());
      Common.CreateXmlElement(node, "PROPAGATION-DELAY", entityToExport.PropagationDelay.ToString(NumberFormatInfo.InvariantInfo));
      Common.CreateXmlElement(node, "SYNC-JUMP-WIDTH", entityToExport.SyncJumpWidth.ToString());
      Common.CreateXmlElement(node, "TIME-SEG-1", entityToExport.TimeSeg0.ToString());
      Common.CreateXmlElement(node, "TIME-SEG-2", entityToExport.TimeSeg1.ToString());
    }
    private void ExportLinSlaveController(LinSlaveValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "LIN-SLAVE", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationControllerProperties(entityToExport, node);
      Common.CreateXmlElement(node, "CONFIGURED-NAD", entityToExport.ConfiguredNad.ToString());

      // LIN-ERROR-RESPONSE is written only through ExportUnsupportedData, once per schema tag.
      BasicsExport.ExportUnsupportedData(entityToExport, node, "LIN-ERROR-RESPONSE", "AR314");
      BasicsExport.ExportUnsupportedData(entityToExport, node, "LIN-ERROR-RESPONSE", "AR306");

      // PROTOCOL-VERSION is omitted when the version string is null or empty.
      if (!string.IsNullOrEmpty(entityToExport.ProtocolVersion))
      {
        Common.CreateXmlElement(node, "PROTOCOL-VERSION", entityToExport.ProtocolVersion);
      }

    }

    private void ExportLinMasterController(LinMasterValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "LIN-MASTER", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationControllerProperties(entityToExport, node);
      // TimeBase and TimeBaseJitter are nullable; each element appears only when its value is set
      // and is formatted with the invariant culture.
      if (entityToExport.TimeBase != null)
      {
        Common.CreateXmlElement(node, "TIME-BASE", entityToExport.TimeBase.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
      if (entityToExport.TimeBaseJitter != null)
      {
        Common.CreateXmlElement(node, "TIME-BASE-JITTER", entityToExport.TimeBaseJitter.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }

    private void ExportFlexrayController(FlexrayCommunicationControllerValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "FLEXRAY-COMMUNICATION-CONTROLLER", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationControllerProperties(entityToExport, node);

      // The FlexRay parameters are written in this fixed order, almost all unconditionally;
      // integers use the default ToString and most booleans are lowered as above.
      Common.CreateXmlElement(node, "ACCEPTED-STARTUP-RANGE", entityToExport.AcceptedStartUpRange.ToString());
      Common.CreateXmlElement(node, "ALLOW-HALT-DUE-TO-CLOCK", entityToExport.AllowHaltDueToClock.ToString().ToLower());
      Common.CreateXmlElement(node, "ALLOW-PASSIVE-TO-ACTIVE", entityToExport.AllowPassiveToActive.ToString());
      Common.CreateXmlElement(node, "CLUSTER-DRIFT-DAMPING", entityToExport.ClusterDriftDamping.ToString());
      Common.CreateXmlElement(node, "DECODING-CORRECTION", entityToExport.DecodingCorrection.ToString());
      Common.CreateXmlElement(node, "DELAY-COMPENSATION-A", entityToExport.DelayCompensationA.ToString());
      Common.CreateXmlElement(node, "DELAY-COMPENSATION-B", entityToExport.DelayCompensationB.ToString());
      Common.CreateXmlElement(node, "DYNAMIC-SEGMENT-ENABLE", entityToExport.DynamicSegmentEnable.ToString().ToLower());
      Common.CreateXmlElement(node, "EXTERN-OFFSET-CORRECTION", entityToExport.ExternOffsetCorrection.ToString());
      Common.CreateXmlElement(node, "EXTERN-RATE-CORRECTION", entityToExport.ExternRateCorrection.ToString());
      Common.CreateXmlElement(node, "KEY-SLOT-ID", entityToExport.KeySlotID.ToString());
      Common.CreateXmlElement(node, "KEY-SLOT-USED-FOR-START-UP", entityToExport.KeySlotUsedForStartUp.ToString().ToLower());
      Common.CreateXmlElement(node, "KEY-SLOT-USED-FOR-SYNC", entityToExport.KeySlotUsedForSync.ToString().ToLower());
      Common.CreateXmlElement(node, "LATEST-TX", entityToExport.LatestTX.ToString());
      Common.CreateXmlElement(node, "LISTEN-TIMEOUT", entityToExport.ListenTimeout.ToString());
      Common.CreateXmlElement(node, "MACRO-INITIAL-OFFSET-A", entityToExport.MacroInitialOffsetA.ToString());
      Common.CreateXmlElement(node, "MACRO-INITIAL-OFFSET-B", entityToExport.MacroInitialOffsetB.ToString());
      // MAX-DRIFT, and SINGLE-SLOT-ENABLED further down, are left out only for Autosar321 and
      // written for every other schema version.
      if (this.parent.Parent.SchemaVersion != AutosarExportPlugin.AutosarSchemaVersion.Autosar321)
      {
        Common.CreateXmlElement(node, "MAX-DRIFT", entityToExport.MaxDrift.ToString());
      }
      Common.CreateXmlElement(node, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH", entityToExport.MaximumDynamicPayloadLength.ToString());
      Common.CreateXmlElement(node, "MICRO-INITIAL-OFFSET-A", entityToExport.MicroInitialOffsetA.ToString());
      Common.CreateXmlElement(node, "MICRO-INITIAL-OFFSET-B", entityToExport.MicroInitialOffsetB.ToString());
      Common.CreateXmlElement(node, "MICRO-PER-CYCLE", entityToExport.MicroPerCycle.ToString());
      Common.CreateXmlElement(node, "MICRO-PER-MACRO-NOM", entityToExport.MicroPerMacroNom.ToString(NumberFormatInfo.InvariantInfo));
      Common.CreateXmlElement(node, "MICROTICK-DURATION", entityToExport.MicrotickDuration.ToString(NumberFormatInfo.InvariantInfo));
      Common.CreateXmlElement(node, "OFFSET-CORRECTION-OUT", entityToExport.OffsetCorrectionOut.ToString());
      Common.CreateXmlElement(node, "RATE-CORRECTION-OUT", entityToExport.RateCorrectionOut.ToString());
      Common.CreateXmlElement(node, "SAMPLES-PER-MICROTICK", entityToExport.SamplesPerMicrotick.ToString());
      if (this.parent.Parent.SchemaVersion != AutosarExportPlugin.AutosarSchemaVersion.Autosar321)
      {
        Common.CreateXmlElement(node, "SINGLE-SLOT-ENABLED", entityToExport.SingleSlotEnabled.ToString().ToLower());
      }
      Common.CreateXmlElement(node, "START-UP-NODE", entityToExport.StartUpNode.ToString().ToLower());
      Common.CreateXmlElement(node, "SYNC-SLOT", entityToExport.SyncSlot.ToString());
      Common.CreateXmlElement(node, "WAKE-UP-PATTERN", entityToExport.WakeUpPattern.ToString());
    }

    // Exports a communication connector within an ECU instance
    internal void ExportCommunicationConnector(CommunicationConnectorValue entityToExport, XmlElement parentNode)
    {
      // FlexRay connectors get their own element with a wake-up channel; every other connector
      // kind is written as a generic COMMUNICATION-CONNECTOR.
      if (entityToExport is FlexrayCommunicationConnectorValue)
      {
        this.ExportFlexrayCommunicationConnector((FlexrayCommunicationConnectorValue)entityToExport, parentNode);
      }
      else
      {
        this.ExportGeneralCommunicationConnector(entityToExport, parentNode);
      }
    }

    /// <summary>
    /// Writes the properties shared by both connector writers into the connector element: channel
    /// and controller references, port instances and pass-through address data.
    /// </summary>
    private void ExportCommunicationConnectorProperties(CommunicationConnectorValue entityToExport, XmlElement parentNode)
    {
      this.parent.ExportReference(parentNode, entityToExport.Channel, "CHANNEL-REF");
      if (this.parent.Parent.ExportReferecedEntities)
      {
        // When referenced entities are requested, the cluster that owns the channel is exported
        // rather than the channel itself; the cast throws InvalidCastException if Owner is of
        // another type.
        if (entityToExport.Channel != null)
        {
          CommunicationClusterValue owner = (CommunicationClusterValue)entityToExport.Channel.Owner;
          this.parent.SystemExport.TopologyExport.ClusterExport.ExportCluster(owner);
        }
      }
      this.parent.ExportReference(parentNode, entityToExport.CommunicationController, "COMM-CONTROLLER-REF");

      // Checks for at least one port by advancing a fresh enumerator once; an empty set leaves no
      // ECU-COMM-PORT-INSTANCES wrapper.
      if (entityToExport.EcuCommPorts.GetEnumerator().MoveNext())
      {
        XmlElement node = Common.CreateXmlElement(parentNode, "ECU-COMM-PORT-INSTANCES", string.Empty);
        foreach (CommConnectorPortValue commConnTap in entityToExport.EcuCommPorts)
        {
          this.ExportCommConnectorPort(commConnTap, node);
        }
      }

      //no support for NM-ADDRESS
      BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "NM-ADDRESS", "AR3");

      //no support for TP-ADDRESS
      BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "TP-ADDRESS", "AR30");

      // TP-ADDRESS is passed through for two schema tags, one call each.
      BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "TP-ADDRESS", "AR31");
    }

    private void ExportCommConnectorPort(CommConnectorPortValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, GetCommConnectorPortTagName(entityToExport), entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      // Any direction other than In is written as OUT.
      if (entityToExport.CommunicationDirection == CommunicationDirectionType.In)
      {
        Common.CreateXmlElement(node, "COMMUNICATION-DIRECTION", "IN");
      }
      else
      {
        Common.CreateXmlElement(node, "COMMUNICATION-DIRECTION", "OUT");
      }

      // Only signal ports carry a timeout, and it is written only when set.
      if (entityToExport is SignalPortValue)
      {
        var entity = (SignalPortValue)entityToExport;
        if (entity.Timeout != null)
        {
          if (entity.Timeout != null)
          {
            Common.CreateXmlElement(node, "TIMEOUT", entity.Timeout.Value.ToString(NumberFormatInfo.InvariantInfo));
          }
        }
      }
    }
    private void ExportGeneralCommunicationConnector(CommunicationConnectorValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "COMMUNICATION-CONNECTOR", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationConnectorProperties(entityToExport, node);
    }
    private void ExportFlexrayCommunicationConnector(FlexrayCommunicationConnectorValue entityToExport, XmlElement parentNode)
    {
      XmlElement node = BasicsExport.CreateAndOrderXmlElement(parentNode, "FLEX-RAY-COMMUNICATION-CONNECTOR", entityToExport.Name);
      this.parent.ExportNamedEntity(entityToExport, node);
      this.ExportCommunicationConnectorProperties(entityToExport, node);

      // The enum is cast to int, so its numeric value is written rather than its name.
      Common.CreateXmlElement(node, "WAKE-UP-CHANNEL", ((int)entityToExport.WakeUpChannel).ToString());
    }

    /// <summary>
    /// Frame ports and I-PDU ports get their own tags; any other port type is tagged SIGNAL-PORT.
    /// </summary>
    internal static string GetCommConnectorPortTagName(CommConnectorPortValue entityToExport)
    {
      if (entityToExport is FramePortValue)
      {
        return "FRAME-PORT";
      }
      else if (entityToExport is IPduPortValue)
      {
        return "I-PDU-PORT";
      }

      return "SIGNAL-PORT";
    }
  }
}
